/*
 * Rail segment form of the observation detail popup applet. It adds no components; it only names
 * the observation type and the page-select and create-detail applets defined in this namespace.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGServiceObsDetailPopApplet.
	/// </summary>
	public class RSEGServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet 
	{
		#region Private attributes

		protected override string m_MON_SERVINSPOBS {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionObservation";}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceDetailPageSelectApplet";}
		}		
		
		protected override string m_APP_SERVINSPCREATEDETAIL  {
			get {return "Welririx.AssetManagement.Railway.RSEGCreateServiceTypeDetailApplet";}
		}
		#endregion Private attributes
	}
}
