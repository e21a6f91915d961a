/*
 * Configures the inherited update-service-inspection applet for rail stations and loads its tabs.
 * The properties give the control path and name, the access-group path, and the index,
 * index-history and type-detail component names. They also name the applets opened for new
 * observations and instructions. SetDefaultValues registers three components after the base setup.
 * Each SwapRule_ method fills one tab with its own control, taking the tab from keys[0] and the
 * source from VContext.SourceID; the usage tab also refreshes its grid once filled.
 */
namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;
	using Welririx.UI;

	/// <summary>
	/// The RSTNUpdateServiceInspApplet display Service Inspection record...
	/// </summary>
    public class RSTNUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        protected override string PageUrl
        {
            get
            {
                // The file name at the end repeats m_PAGE_UPDATESERVINSPNAME, so a rename must
                // change both.
                return PagePath + "/Station/RSTNUpdateServiceInsp.ascx";
            }
        }
        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get
            {
                return "RSTNUpdateServiceInsp.ascx";
            }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Railway/Station/Inspections/";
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
 
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get 
			{
				return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeDetail";
			}
		}

        /// <summary>
        /// Both applet names are classes in this document; the info-button one is the same applet
        /// RSTNCreateServiceInspApplet opens.
        /// </summary>
        protected override string m_APP_CREATEOBS
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNCreateServiceInspObsApplet";
            }
        }

        protected override string m_APP_INFOBUTTON
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNOpenInstructionApplet";
            }
        }

		protected override Result SetDefaultValues()
		{
			Result returnResult = new Result(); 
			returnResult = base.SetDefaultValues(); 						
			// These match the first three entries RSTNCreateServiceInspApplet registers, with the
			// same keys; they run whatever the base setup returned, and the base result is
			// returned.
			this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspection", "ServiceInsp");
			this.CompList.Add("Welririx.AssetManagement.Railway.RSTNIndexHistoryCollection", "IndexHistories");
            this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionType", "ServiceInspType");
            return returnResult; 
		}

        public Result SwapRule_Information(params object[] keys)
        {
            Result returnResult = Result.Success;
            // keys must hold at least one element that is a string or null. An empty array throws
            // IndexOutOfRangeException, and any other type throws InvalidCastException at the
            // cast. The other tab rules follow the same pattern with a different control.
            returnResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Station/RSTNUpdateServiceInsp_Info.ascx");
            return returnResult;
        }

        public Result SwapRule_Safety(params object[] keys)
        {
            Result returnResult = Result.Success;
            returnResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Station/RSTNUpdateServiceInsp_Safety.ascx");
            return returnResult;
        }

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result returnResult = Result.Success;
            returnResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Station/RSTNUpdateServiceInsp_Attach.ascx");
            return returnResult;
        }

        public Result SwapRule_Comments(params object[] keys)
        {
            Result returnResult = Result.Success;
            returnResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Station/RSTNUpdateServiceInsp_Comments.ascx");
            return returnResult;
        }

        public Result SwapRule_Usage(params object[] keys)
        {
            Result returnResult = Result.Success;
            returnResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Station/RSTNUpdateServiceInsp_Usage.ascx");
            // If FillTab fails, the refresh is skipped and the fill result is returned; otherwise
            // the refresh result is added to it with +=.
            if (returnResult.IsSuccess)
            {
                returnResult += RefreshResourceUsageGrid();
            }
            return returnResult;
        }

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result returnResult = Result.Success;
            returnResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Station/RSTNUpdateServiceInsp_Schedules.ascx");
            return returnResult;
        }
    }
}
