/*
 * Configures the shared component type search for rail signs. Each override returns a fixed string
 * that replaces the base class value: the rail sign component type, its bind name, the link
 * component type and the inspection type component type.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Summary description for RSGNCompTypeSearchApplet.
	/// </summary>
	public class RSGNCompTypeSearchApplet:AssetCompTypeSearchApplet
	{
		protected override string m_MONIKER
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNComponentType");
			}
		}

		protected override string m_BIND
		{
			get
			{
				return("RSGNComponentType");
			}
		}

		protected override string m_MON_ASSETLINK
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNLinkComponent");
			}
		}

		protected override string m_MON_INSPTYPECOMP
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeComp");
			}
		}

		protected override string m_COMPTYPE
		{
			get
			{
				// A dotted member path rather than a full type name, unlike the other overrides in
				// this class.
				return("ComponentType.Code");
			}
		}
	}
}
