/*
 * Rail segment form of the create-service-type-detail applet. Two overrides give the base class
 * fully qualified type names, and SetDefaultValues adds one extra component to the base defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGCreateServiceTypeDetailApplet.
	/// </summary>
	public class RSEGCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet 
	{
		#region Private attributes

		protected override string m_MON_SERVINSPTYPEDETAIL {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeDetail";}
		}

		protected override string m_APP_SERVDETAILPOP  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceDetailPopApplet";}
		}

		#endregion Private attributes

		#region Result methods

		protected override Result SetDefaultValues() 
		{
			// Base defaults run first, and the base result is returned as is, since the outcome of
			// the CompList.Add call is not captured.
			Result result = base.SetDefaultValues();

			//Add all required components for this request
			//
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionDetail", "ServiceInspDetail");

			return result;
		}

		#endregion Result methods
	}
}
