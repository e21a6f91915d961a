/*
 * Adapts the generic type detail page applet to rail signs. It names
 * RSGNCreateServiceTypeDetailApplet as its detail creator and registers the rail sign inspection
 * type detail collection under DetailLinks after the base CompList setup.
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
	/// Summary description for RSGNServiceTypeDetailPageApplet.
	/// </summary>
	public class RSGNServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		protected override string m_APP_CREATESERVDETAIL
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNCreateServiceTypeDetailApplet");
			}
		}

		protected override Result SetDefaultValues()
		{
			Result	l_result = new Result();
			// The base setup runs first, and its Result is returned.
			l_result = base.SetDefaultValues();

			this.CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeDetailCollection","DetailLinks");
			
			return l_result;
		}
	}
}
