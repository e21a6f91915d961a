/*
 * Configures the inherited inspection update applet for rail bridges and supplies the handlers
 * that fill each tab. Property overrides return the control paths, the access group, railway
 * monikers and applet names. SetDefaultValues registers the inspection, its index history
 * collection and its inspection type as children after the base setup. Each SwapRule_ method loads
 * one Bridge user control into the tab named by its first argument. The usage handler also
 * refreshes its resource grid once that control is loaded.
 */
namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// This applet updates an existing service inspection and fills its tabs.
    /// </summary>
    public class RBRUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
    {
        protected override string PageUrl
        {
            // This is the same Bridge folder and file as m_PAGE_UPDATESERVINSPNAME below, which
            // gives the name without the folder.
            get { return PagePath + @"/Bridge/RBRUpdateServiceInsp.ascx"; }
        }

        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get { return "RBRUpdateServiceInsp.ascx"; }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Railway/Bridge/Inspections/"; }
        }

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Railway.RBRIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeDetail"; }
        }

        protected override string m_APP_CREATEOBS
        {
            get { return "Welririx.AssetManagement.Railway.RBRCreateServiceInspObsApplet"; }
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Railway.RBROpenInstructionApplet"; }
        }

        protected override Welririx.Core.Result SetDefaultValues()
        {
            // These are the same three children that RBRCreateServiceInspApplet registers, without
            // the observation entries.
            Welririx.Core.Result r = base.SetDefaultValues();

            //Add children
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Railway.RBRIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionType", "ServiceInspType");
            return r;
        }

        public Welririx.Core.Result SwapRule_Information(params object[] keys)
        {
            // r starts as Success and is then overwritten by FillTab, so the returned value is
            // FillTab's result alone.
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            // keys[0] must be a string naming the target tab; a call with no arguments throws
            // IndexOutOfRangeException, and a non-string value throws InvalidCastException.
            r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/RBRUpdateServiceInsp_Info.ascx");
            return r;
        }

        public Welririx.Core.Result SwapRule_Safety(params object[] keys)
        {
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/RBRUpdateServiceInsp_Safety.ascx");
            return r;
        }

        public Welririx.Core.Result SwapRule_Attachments(params object[] keys)
        {
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/RBRUpdateServiceInsp_Attach.ascx");
            return r;
        }

        public Welririx.Core.Result SwapRule_Comments(params object[] keys)
        {
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/RBRUpdateServiceInsp_Comments.ascx");
            return r;
        }

        public Welririx.Core.Result SwapRule_Usage(params object[] keys)
        {
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/RBRUpdateServiceInsp_Usage.ascx");
            // The grid is refreshed only when the tab control loaded successfully, and the refresh
            // result is added to r, so a failed refresh shows in what is returned.
            if (r.IsSuccess)
            {
                r += RefreshResourceUsageGrid();
            }
            return r;
        }

        public Welririx.Core.Result SwapRule_Schedules(params object[] keys)
        {
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            r = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/RBRUpdateServiceInsp_Schedules.ascx");
            return r;
        }
    }
}
