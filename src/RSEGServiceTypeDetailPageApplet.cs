/*
 * Rail segment form of the service-type detail page applet. It names
 * RSEGCreateServiceTypeDetailApplet as the create applet and, after the base setup, registers a
 * detail collection under DetailLinks.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGServiceTypeDetailPageApplet.
	/// </summary>
	public class RSEGServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet 
	{
		#region Private attributes

		protected override string m_APP_CREATESERVDETAIL  {
			get {return "Welririx.AssetManagement.Railway.RSEGCreateServiceTypeDetailApplet";}
		}

		#endregion Private attributes

		#region Result methods

		protected override Result SetDefaultValues() 
		{
			Result result = base.SetDefaultValues();

			//Add all required components for this request
			//
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeDetailCollection", "DetailLinks");

			return result;
		}

		#endregion Result methods
	}
}
