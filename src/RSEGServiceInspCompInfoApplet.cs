/*
 * Rail segment form of the service-inspection component info applet. m_MON_SERVTYPES returns the
 * rail segment inspection type name, and SetDefaultValues adds that same type to CompList under
 * InspType after the base setup.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGServiceInspCompInfoApplet.
	/// </summary>
	public class RSEGServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet 
	{
		#region Private attributes

		protected override string m_MON_SERVTYPES  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionType";}
		}

		#endregion Private attributes

		protected override Result SetDefaultValues() 
		{
			Result result = base.SetDefaultValues();

			//Add all required components for this request
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionType", "InspType");

			return result;
		}

	}
}
