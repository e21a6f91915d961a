/*
 * Adapts the generic detail pop-up applet to rail signs. It names the rail sign inspection detail
 * type and two applets declared in this namespace, the detail page selector and the detail
 * creator, and it adds the inspection detail to CompList after the base setup.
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
	/// Summary description for RSGNServiceDetailPopApplet.
	/// </summary>
	public class RSGNServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		protected override string m_MON_SERVINSPDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Railway.RSGNServiceInspectionDetail";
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

		///<summary>
		/// SetDefaultValues-Create components and default values
		///</summary>
		protected override Result SetDefaultValues()
		{
			Result	l_result = new Result();
			// The base setup runs first, and the entry is added whatever that setup returned.
			l_result = base.SetDefaultValues();

			this.CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionDetail","ServiceInspDetail");

			return l_result;
		}
		
	}
}
