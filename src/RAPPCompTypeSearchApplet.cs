/*
 * Points the base component-type search applet at rail appurtenance component types. It returns
 * fixed strings for the searched moniker and bind name, the monikers of the asset-link and
 * inspection-type components, and the field path for the component type code. All search behaviour
 * comes from the base applet.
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

	public class RAPPCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
	{
		#region STRING-CONSTANTS		

		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Railway.RAPPComponentType";}
		}
		
		protected override string m_BIND
		{
			get { return "RAPPComponentType";}
		}

		protected override string m_MON_ASSETLINK
		{
			get { return "Welririx.AssetManagement.Railway.RAPPLinkComponent";}
		}
		
		protected override string m_MON_INSPTYPECOMP
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeComp";}
		}
		
		protected override string m_COMPTYPE
		{
			get { return "ComponentType.Code";}
		}
		
		#endregion STRING CONTANTS
	}
}
