/*
 * Adapts the generic observation creation applet to rail signs. The overrides supply the rail sign
 * type names for the inspection, observation definition, severity and sample unit, plus the full
 * names of three search applets declared in this namespace. SetDefaultValues adds one observation
 * entry to CompList after the base setup.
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
	/// Summary description for RSGNCreateServiceInspObsApplet.
	/// </summary>
	public class RSGNCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		#region Protected Properties
		protected override string m_APP_SEVERSEARCH
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceObsSeveritySearchApplet");
			}
		}

		protected override string m_APP_OBSSEARCH
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceObsSearchApplet");
			}
		}

		/// <summary>
		/// The same search applet name that RSGNCreateServiceInspApplet returns.
		/// </summary>
		protected override string m_APP_COMPTYPESEARCH
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNCompTypeSearchApplet");
			}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObservation");
			}
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObSeverity");
			}
		}

		protected override string m_MON_SERVINSP
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspection");
			}
		}

		protected override string m_MON_SAMPLEUNIT
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNInspectionSampleUnit");
			}
		}
		#endregion
		
		protected override Result SetDefaultValues()
		{
			Result	l_result = new Result();
			// The base setup runs first and its Result is returned as is. The observation entry is
			// added even when that Result reports a failure.
			l_result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionObservation","ServiceInspObservation");
			return l_result;
		}
	}
}
