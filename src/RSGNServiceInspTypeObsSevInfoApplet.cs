/*
 * Adapts the generic severity info applet to rail signs. It names the rail sign observation
 * severity type and, after the base setup, registers the collection of that type in CompList under
 * ObsSeverity.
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
	/// Summary description for RSGNServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class RSGNServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		///<summary>
		///<Return>m_MON_SERVINSPTYPEOBSEV Value</Return>
		///</summary>
		protected override string m_MON_SERVINSPTYPEOBSEV
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObSeverity");
			}
		}
		
		///<summary>
		/// Sets the CompList collections
		///</summary>
		///<Return>Result</Return>
		protected override Result SetDefaultValues()
		{
			Result	l_result = new Result();
			// The base Result is returned unchanged, and the collection is registered even if that
			// Result reports a failure.
			l_result = base.SetDefaultValues();

			this.CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObSeverityCollection","ObsSeverity");
			
			return l_result;
		}
	}
}
