/*
 * Directs the base detail-page selection applet to the rail appurtenance service inspection detail
 * component. It gives the component's full moniker and its bind name, which differ only by the
 * namespace prefix, and adds no other behaviour.
 */
namespace Welririx.AssetManagement.Railway
{
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.UI;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;


	using Welririx.AssetManagement;

	public class RAPPServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
	{		
		#region STRING-CONSTANTS	
		
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionDetail";}
		}
		
		protected override string m_BIND
		{
			get { return "RAPPServiceInspectionDetail";}
		}
		
		#endregion STRING CONTANTS
	}
}
