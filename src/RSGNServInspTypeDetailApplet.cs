/*
 * Extends the generic inspection type detail applet for rail signs only by registering the rail
 * sign inspection type under the key InspType after the base CompList setup.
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
	/// Summary description for RSGNServInspTypeDetailApplet.
	/// </summary>
	public class RSGNServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		///<summary>
		/// Sets the CompList collections
		///</summary>
		protected override Result SetDefaultValues()
		{
			Result	l_result = new Result();
			// The base setup runs first, and its Result is returned as is.
			l_result = base.SetDefaultValues();

			this.CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionType","InspType");
			
			return l_result;
		}
	}
}
