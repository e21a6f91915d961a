/*
 * Configures the update-service-inspection applet for rail signals. It gives the page and access
 * paths, signal type names and the applets it opens, and adds three components to CompList. Six
 * public SwapRule methods each load one tab control from the Signal folder through FillTab. The
 * Usage rule also refreshes the resource usage grid after its tab loads. Each SwapRule reads the
 * tab target from keys[0].
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
	#region RSGLUpdateServiceInspApplet class	

	public class RSGLUpdateServiceInspApplet : AssetUpdateServiceInspApplet 
    {
        #region PageUrl

        protected override string PageUrl
        {
            get
            {
                // The control lives in the Signal subfolder under base.PagePath; its file name
                // must match m_PAGE_UPDATESERVINSPNAME.
                return (base.PagePath + "/Signal/RSGLUpdateServiceInsp.ascx");
            }
        }
        #endregion

        # region Set Error Messages
        #region m_PAGE_UPDATESERVINSPNAME
        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get
            {
                return "RSGLUpdateServiceInsp.ascx";
            }
        }
        #endregion
        # endregion

        #region m_InspTypeAccessGroupPath
        protected override string m_InspTypeAccessGroupPath
        {
            // Same path as in the create and type-info applets, trailing slash included.
            get { return "Asset Management/Railway/Signal/Inspections/"; }            
        }
        #endregion

        # region Set God Types
        #region m_MON_INDXHIST
        protected override string m_MON_INDXHIST
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLIndexHistory");
            }
        }
        #endregion

        #region m_MON_SERVINSPTYPEINDX
        protected override string m_MON_SERVINSPTYPEINDX
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeIndex");
            }
        }
        #endregion

        #region m_MON_SERVINSPTYPEDETAIL
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeDetail");
            }
        }
        #endregion
        # endregion

        # region Set Messages

        #region m_APP_CREATEOBS
        protected override string m_APP_CREATEOBS
        {
            get
            {
                // Observations are created through the signal observation applet, so that screen
                // gets the signal type names too.
                return(typeof(RSGLCreateServiceInspObsApplet).ToString());
            }
        }
        #endregion

        #region m_APP_INFOBUTTON
        protected override string m_APP_INFOBUTTON
        {
            get
            {
                return(typeof(RSGLOpenInstructionApplet).ToString());
            }
        }
        #endregion
        # endregion

        #region SetDefaultValues
        /// <summary>
        /// Same first three entries as RSGLCreateServiceInspApplet adds, with the same keys, but
        /// without the observation entries.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues(); 
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Railway.RSGLIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionType", "ServiceInspType");
            return res;
        }
        #endregion

        #region SwapRule_Information
        /// <summary>
        /// keys[0] is cast to string, so calling this with no keys throws IndexOutOfRangeException
        /// and a non-string first key throws InvalidCastException. The Success assignment is always
        /// overwritten by FillTab's result.
        /// </summary>
        public Result SwapRule_Information(params object[] keys)
        {
            Result res = Result.Success;
        
            res = FillTab(VContext.SourceID, (string) keys[0],PagePath + "/Signal/RSGLUpdateServiceInsp_Info.ascx");
            return res;
        }
        #endregion

        #region SwapRule_Safety
        public Result SwapRule_Safety(params object[] keys)
        {
            Result res = Result.Success;
        
            res = FillTab(VContext.SourceID, (string) keys[0],PagePath + "/Signal/RSGLUpdateServiceInsp_Safety.ascx");
            return res;
        }
        #endregion

        #region SwapRule_Attachments
        public Result SwapRule_Attachments(params object[] keys)
        {
            Result res = Result.Success;
        
            // Only this tab's control uses the short suffix "_Attach" rather than the rule name.
            res = FillTab(VContext.SourceID, (string) keys[0],PagePath + "/Signal/RSGLUpdateServiceInsp_Attach.ascx");
            return res;
        }
        #endregion

        #region SwapRule_Comments
        public Result SwapRule_Comments(params object[] keys)
        {        
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string) keys[0],PagePath + "/Signal/RSGLUpdateServiceInsp_Comments.ascx");
            return res;
        }
        #endregion
        
        #region SwapRule_Usage
        /// <summary>
        /// The grid is refreshed only after the tab control loaded. The refresh result is added
        /// with +=, so the caller sees both outcomes.
        /// </summary>
        public Result SwapRule_Usage(params object[] keys)
        {
            Result res = Result.Success;
            res = FillTab(VContext.SourceID, (string) keys[0],PagePath + "/Signal/RSGLUpdateServiceInsp_Usage.ascx");
            if (res.IsSuccess)
            {
                res += RefreshResourceUsageGrid();
            }
            return res;
        }
        #endregion

        #region SwapRule_Schedules
        public Result SwapRule_Schedules(params object[] keys)
        {
            Result res = Result.Success;
        
            // Like the other rules, this one returns FillTab's result directly and does no further
            // work.
            res = FillTab(VContext.SourceID, (string) keys[0],PagePath + "/Signal/RSGLUpdateServiceInsp_Schedules.ascx");
            return res;
        }
        #endregion
    }
    #endregion
}
