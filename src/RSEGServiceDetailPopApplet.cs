/*
 * Rail segment form of the service-detail popup applet. It names the detail business type and two
 * applets defined in this namespace, and after the base defaults it adds a detail component under
 * the id ServiceInspDetail.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGServiceDetailPopApplet.
	/// </summary>
	public class RSEGServiceDetailPopApplet : AssetServiceDetailPopApplet 
	{
		#region Private attributes

		protected override string m_MON_SERVINSPDETAIL {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionDetail";}
		}

		/// <summary>
		/// Points at RSEGServiceDetailPageSelectApplet here and at
		/// RSEGCreateServiceTypeDetailApplet below, both in this namespace.
		/// </summary>
		protected override string m_APP_SERVINSPDETAILPAGESEL  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceDetailPageSelectApplet";}
		}		
		
		protected override string m_APP_SERVINSPCREATEDETAIL  {
			get {return "Welririx.AssetManagement.Railway.RSEGCreateServiceTypeDetailApplet";}
		}
		
		#endregion Private attributes

		#region Result methods

		protected override Result SetDefaultValues() 
		{
			Result result = base.SetDefaultValues();

			//Add all required components for this request
			//
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionDetail", "ServiceInspDetail");

			return result;
		}
	
		#endregion Result methods
	}
}
