/*
 * Rail segment form of the inspection-type info applet. It supplies a fixed parent access-group
 * key, an access-group path under the Railway segment inspections branch, and the inspection type
 * name. After the base setup it registers a single inspection type under InspType and a collection
 * under InspTypes.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGServiceInspTypeInfoApplet.
	/// </summary>
	public class RSEGServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		#region Private Constants 

		protected override int m_InspTypeParentAccessGroupKey { get { return 3846; } }

		protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Railway/Segment/Inspections/"; } }

		#endregion Private Constants
		#region Private components

		protected override string m_MON_SERVINSPTYPE  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionType";}
		}

		#endregion Private components

		protected override Result SetDefaultValues() 
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeCollection", "InspTypes");
	
			return result;
        }
	}
}
