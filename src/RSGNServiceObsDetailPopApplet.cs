/*
 * Adapts the generic observation detail pop-up to rail signs. It names the rail sign inspection
 * observation type and the same detail page selector and detail creator applets that
 * RSGNServiceDetailPopApplet names; unlike that class it adds nothing to CompList.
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
	/// Summary description for RSGNServiceObsDetailPopApplet.
	/// </summary>
	public class RSGNServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		protected override string m_MON_SERVINSPOBS
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionObservation");
			}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceDetailPageSelectApplet");
			}
		}

		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNCreateServiceTypeDetailApplet");
			}
		}
	}
}
