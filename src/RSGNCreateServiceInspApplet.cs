/*
 * Adapts the generic service inspection creation applet to rail signs by overriding its string
 * properties with rail sign page paths, display names, type names and the names of helper applet
 * classes. SetDefaultValues runs the base setup first and then registers five more entries in
 * CompList, each pairing a type name with a short key. No state is held here; every property
 * returns a constant or a value built from the inherited PagePath.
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
	/// Summary description for RSGNCreateServiceInspApplet.
	/// </summary>
	public class RSGNCreateServiceInspApplet: AssetCreateServiceInspApplet
	{
		#region Protected Properties
		/// <summary>
		/// Built from the inherited PagePath, so a PagePath of "/am" gives
		/// "/am/Sign/RSGNCreateServiceInspection.aspx". It repeats the file name that
		/// m_PAGE_CREATESERVINSPNAME returns on its own, so a change to one should be checked
		/// against the other.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP
		{
			get
			{
				return(base.PagePath + "/Sign/RSGNCreateServiceInspection.aspx");
			}
		}

		protected override string m_PAGE_CREATESERVINSPNAME
		{
			get
			{
				return("RSGNCreateServiceInspection.aspx");
			}
		}

		protected override string m_ASSETNAME
		{
			get
			{
				return("Rail Sign");
			}
		}

		protected override string m_ASSETTYPE
		{
			get
			{
				return("railsign");
			}
		}

		/// <summary>
		/// Kept with its trailing slash; RSGNServiceInspTypeInfoApplet and
		/// RSGNUpdateServiceInspApplet return the same path.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				return("Asset Management/Railway/Sign/Inspections/");
			}
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionType");
			}
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeDetail");
			}
		}

		protected override string m_MON_SERVINSP
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspection");
			}
		}

		protected override string m_MON_INDXHIST
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNIndexHistory");
			}
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeIndex");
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

		protected override string m_MON_SERVINSPOBS
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionObservation");
			}
		}

		protected override string m_MON_SAMPLEUNIT
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNInspectionSampleUnit");
			}
		}

		/// <summary>
		/// Full names of applet classes declared in this Railway namespace. As plain strings they
		/// are not checked by the compiler, so renaming one of those classes leaves the value here
		/// stale.
		/// </summary>
		protected override string m_APP_INFOVIEWER
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNUpdateServiceInspApplet");
			}
		}

		protected override string m_APP_INFOBUTTON
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNOpenInstructionApplet");
			}
		}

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

		protected override string m_APP_COMPTYPESEARCH
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNCompTypeSearchApplet");
			}
		}

		#endregion
		
		///<summary>
		/// Sets the CompList collections
		///</summary>
		protected override Result SetDefaultValues()
		{
			Result	l_result = new Result();
			// The base defaults are set up before the rail sign entries are added. The entries are
			// added whatever the base result was, and that base result is what the method returns.
			l_result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspection","ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Railway.RSGNIndexHistoryCollection","IndexHistories");
			CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionType","ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionObservationCollection","ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionObservation","ServiceInspObservation");

			return l_result;
		}
	}
}
