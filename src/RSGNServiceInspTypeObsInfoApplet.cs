/*
 * Adapts the generic observation info applet to rail signs by naming the rail sign observation
 * definition type and the observation detail pop-up applet. SetDefaultValues adds that type and
 * its collection to CompList after the base setup.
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
	/// Summary description for RSGNServiceInspTypeObsInfoApplet.
	/// </summary>
	public class RSGNServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObservation");
			}
		}

		protected override string m_APP_SERVDETAILPOP
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceObsDetailPopApplet");
			}
		}

		/// <summary>
		/// Sets the CompList collections
		/// </summary>
		/// <returns>Result</returns>
		protected override Result SetDefaultValues()
		{
			Result	l_result = new Result();

			l_result = base.SetDefaultValues();
			// The keys come from the inherited members m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION
			// rather than literals, so they follow whatever values the base class gives them.
			CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObservationCollection",m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObservation",m_CL_OBSERVATION);

			return l_result;
		}
	}
}
