/*
 * Points the generic detail page selection applet at rail signs. m_MONIKER gives the full type
 * name of the inspection detail, and m_BIND gives the same name without its namespace.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Summary description for RSGNServiceDetailPageSelectApplet.
	/// </summary>
	public class RSGNServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionDetail");
			}
		}

		protected override string m_BIND
		{
			get
			{
				return("RSGNServiceInspectionDetail");
			}
		}
	}
}
