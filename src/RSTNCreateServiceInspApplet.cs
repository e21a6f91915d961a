/*
 * Configures the inherited create-service-inspection applet for rail stations by overriding
 * read-only properties with fixed strings. These give the page to show, the asset name and type,
 * and an access-group path. They also give the component names for inspections and their types,
 * indexes, observations, severities and sample units, and the applet classes opened from the page.
 * SetDefaultValues runs the base setup first and then registers five components in CompList under
 * short keys. No property holds state, so every call returns the same value.
 */
namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;
	using Welririx.UI;
	using Welririx.UI.Web.Controls;

	/// <summary>
	/// Create service inspection applet.
	/// </summary>
    public class RSTNCreateServiceInspApplet : AssetCreateServiceInspApplet
    {
        protected override string m_PAGE_CREATESERVINSP
        {
            get
            {
                // Built from the inherited PagePath on each read; the file name at its end is the
                // same one m_PAGE_CREATESERVINSPNAME returns on its own, so a rename must change
                // both.
                return  PagePath + "/Station/RSTNCreateServiceInspection.aspx";
            }
        }

        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get
            {
                return "RSTNCreateServiceInspection.aspx";
            }
        }

        protected override string m_ASSETNAME
        {
            get 
            {
                return "Rail Station";
            }
        }

        protected override string m_ASSETTYPE
        {
            get 
            {
                return "railstation";
            }
        }

        /// <summary>
        /// Ends with a slash; RSTNUpdateServiceInspApplet and RSTNServiceInspTypeInfoApplet return
        /// the same path, so a change here should be mirrored there.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Railway/Station/Inspections/";
            }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionType";
            }
        }

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get 
			{
				return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeDetail";
			}
		}

        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspection";
            }
        }

        protected override string m_MON_INDXHIST
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNIndexHistory";
            }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeIndex";
            }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeObservation";
            }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_MON_SERVINSPOBS
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionObservation";
            }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNInspectionSampleUnit";
            }
        }

        
		/// <summary>
		/// This and the next four properties return the full names of applet classes in this
		/// document: the update, open-instruction, severity-search, observation-search and
		/// component-type-search applets. Renaming any of those classes or their namespace means
		/// changing the string here too.
		/// </summary>
		protected override string m_APP_INFOVIEWER
		{
			get 
			{
				return "Welririx.AssetManagement.Railway.RSTNUpdateServiceInspApplet";
			}
		}

        protected override string m_APP_INFOBUTTON
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNOpenInstructionApplet";
            }
        }

        protected override string m_APP_SEVERSEARCH
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceObsSeveritySearchApplet";
            }
        }

        protected override string m_APP_OBSSEARCH
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceObsSearchApplet";
            }
        }

		protected override string m_APP_COMPTYPESEARCH
		{
			get 
			{
				return "Welririx.AssetManagement.Railway.RSTNCompTypeSearchApplet";
			}
		}
 
		protected override Result SetDefaultValues()
		{
			// The new Result is replaced at once by the base result, and the base setup runs
			// before the entries below are added.
			Result returnResult = new Result(); 
			returnResult = base.SetDefaultValues(); 						
			// These Add calls run whatever the base result was, and the result returned is the
			// base one unchanged. The first and third keys repeat the strings of m_MON_SERVINSP
			// and m_MON_SERVINSPTYPE as literals, so they must be kept in step by hand.
			this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspection", "ServiceInsp");
			this.CompList.Add("Welririx.AssetManagement.Railway.RSTNIndexHistoryCollection", "IndexHistories");
			this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionType", "ServiceInspType");
			this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionObservationCollection", "ServiceInspObservations");
			this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionObservation", "ServiceInspObservation");
	    		return returnResult; 
		}

    }
}
