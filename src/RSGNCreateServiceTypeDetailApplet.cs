/*
 * Points the generic service type detail creation applet at the rail sign inspection type detail
 * type and the rail sign detail pop-up applet. It also adds the rail sign inspection detail to
 * CompList after the base setup.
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
	/// Summary description for RSGNCreateServiceTypeDetailApplet.
	/// </summary>
	public class RSGNCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeDetail";
			}
		}

		protected override string m_APP_SERVDETAILPOP
		{
			get
			{
				return "Welririx.AssetManagement.Railway.RSGNServiceDetailPopApplet";
			}
		}

		/// <summary>
		/// SetDefaultValues-Create base components
		/// </summary>
		/// <returns>Result</returns>
		protected override Result SetDefaultValues()
		{
			Result	l_result = new Result();
			// The base setup runs before the entry is added, and its Result is passed back
			// unchanged.
			l_result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionDetail","ServiceInspDetail");

			return l_result;
		}
	}
}
