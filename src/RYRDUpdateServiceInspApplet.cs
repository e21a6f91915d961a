namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDUpdateServiceInspApplet
    ///</summary>
    public class RYRDUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet {
        
        /// <summary>
        /// Get the page url to the Update Service Inspection Page.
        /// 
        ///</summary>
        protected override string PageUrl {
            get {
                // Path under base.PagePath in the Yard subfolder. The file name repeats
                // m_PAGE_UPDATESERVINSPNAME.
                return (base.PagePath + "/Yard/RYRDUpdateServiceInsp.ascx");
            }
        }
        
        /// <summary>
        /// Gets the page name to the Update Service Inspection Page.
        /// 
        ///</summary>
        protected override string m_PAGE_UPDATESERVINSPNAME {
            get {
                // Name only, with no path. Keep it equal to the end of PageUrl.
                return "RYRDUpdateServiceInsp.ascx";
            }
        }
        
        /// <summary>
        /// Gets the path to the inspection type access group.
        /// 
        ///</summary>
        protected override string m_InspTypeAccessGroupPath {
            get {
                // The same literal, with the trailing slash, as the create and type info applets.
                return "Asset Management/Railway/Yard/Inspections/";
            }
        }
        
        /// <summary>
        /// Gets a reference to the IndexHistory class used.
        /// 
        ///</summary>
        protected override string m_MON_INDXHIST {
            get {
                return "Welririx.AssetManagement.Railway.RYRDIndexHistory";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection type index.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPEINDX {
            get {
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeIndex";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection type detail class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPEDETAIL {
            get {
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeDetail";
            }
        }
        
        /// <summary>
        /// Gets the create observation applet.
        /// 
        ///</summary>
        protected override string m_APP_CREATEOBS {
            get {
                // The create observation applet opened from this update page.
                return "Welririx.AssetManagement.Railway.RYRDCreateServiceInspObsApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the information button applet used.
        /// 
        ///</summary>
        protected override string m_APP_INFOBUTTON {
            get {
                // Same open instruction applet as the create inspection applet.
                return "Welririx.AssetManagement.Railway.RYRDOpenInstructionApplet";
            }
        }
        
        /// <summary>
        /// Set up this Applets default Value that will be used
        /// when creating a new entry.
        /// 
        ///</summary>
        protected override Welririx.Core.Result SetDefaultValues() {
            // The base defaults run first.
            Welririx.Core.Result result = base.SetDefaultValues();
            // These three names match those in RYRDCreateServiceInspApplet. This applet does not
            // register the observation entries.
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspection", "ServiceInsp");
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDIndexHistoryCollection", "IndexHistories");
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionType", "ServiceInspType");
            return result;
        }
        
        /// <summary>
        /// Initialize this tab display when someone wants to view the 
        /// information tab for this AssetServiceInspection.
        /// 
        ///</summary>
        /// <param name="keys">
        ///The array of keys for the service inspection.
        ///</param>
        /// <return>
        ///SUCCESS - able to display the information tab.
        ///FAILURE - an error has occurred.
        ///</return>
        public Welririx.Core.Result SwapRule_Information(params object[] keys) {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            // keys[0] must be a string. A null element passes as null, an empty array throws
            // IndexOutOfRangeException, and a non-string throws InvalidCastException.
            res = this.FillTab(this.VContext.SourceID, ((string)(keys[0])), (base.PagePath + "/Yard/RYRDUpdateServiceInsp_Info.ascx"));
            return res;
        }
        
        /// <summary>
        /// Initialize this tab display when someone wants to view the 
        /// safety tab for this AssetServiceInspection.
        /// 
        ///</summary>
        /// <param name="keys">
        ///The array of keys for the service inspection.
        ///</param>
        /// <return>
        ///SUCCESS - able to display the information tab.
        ///FAILURE - an error has occurred.
        ///</return>
        public Welririx.Core.Result SwapRule_Safety(params object[] keys) {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            // Same pattern as SwapRule_Information. Only the tab control file differs.
            res = this.FillTab(this.VContext.SourceID, ((string)(keys[0])), (base.PagePath + "/Yard/RYRDUpdateServiceInsp_Safety.ascx"));
            return res;
        }
        
        /// <summary>
        /// Initialize this tab display when someone wants to view the 
        /// Attachments tab for this AssetServiceInspection.
        /// 
        ///</summary>
        /// <param name="keys">
        ///The array of keys for the service inspection.
        ///</param>
        /// <return>
        ///SUCCESS - able to display the information tab.
        ///FAILURE - an error has occurred.
        ///</return>
        public Welririx.Core.Result SwapRule_Attachments(params object[] keys) {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            // Loads the attachments tab control from the Yard subfolder.
            res = this.FillTab(this.VContext.SourceID, ((string)(keys[0])), (base.PagePath + "/Yard/RYRDUpdateServiceInsp_Attach.ascx"));
            return res;
        }
        
        /// <summary>
        /// Initialize this tab display when someone wants to view the 
        /// Comments tab for this AssetServiceInspection.
        /// 
        ///</summary>
        /// <param name="keys">
        ///The array of keys for the service inspection.
        ///</param>
        /// <return>
        ///SUCCESS - able to display the information tab.
        ///FAILURE - an error has occurred.
        ///</return>
        public Welririx.Core.Result SwapRule_Comments(params object[] keys) {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            // Loads the comments tab control from the Yard subfolder.
            res = this.FillTab(this.VContext.SourceID, ((string)(keys[0])), (base.PagePath + "/Yard/RYRDUpdateServiceInsp_Comments.ascx"));
            return res;
        }
        
        /// <summary>
        /// Initialize this tab display when someone wants to view the 
        /// Usage tab for this AssetServiceInspection.
        /// 
        ///</summary>
        /// <param name="keys">
        ///The array of keys for the service inspection.
        ///</param>
        /// <return>
        ///SUCCESS - able to display the information tab.
        ///FAILURE - an error has occurred.
        ///</return>
        public Welririx.Core.Result SwapRule_Usage(params object[] keys) {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            // The tab is filled first, because the grid refresh needs the loaded control.
            res = this.FillTab(this.VContext.SourceID, ((string)(keys[0])), (base.PagePath + "/Yard/RYRDUpdateServiceInsp_Usage.ascx"));
            // The grid is refreshed only after a successful fill. Its result is added to the fill
            // result.
            if (res.IsSuccess) {
                res = (res + this.RefreshResourceUsageGrid());
            }
            return res;
        }
        
        /// <summary>
        /// Initialize this tab display when someone wants to view the 
        /// Schedules tab for this AssetInspection.
        /// 
        ///</summary>
        /// <param name="keys">
        ///The array of keys for the service inspection.
        ///</param>
        /// <return>
        ///SUCCESS - able to display the information tab.
        ///FAILURE - an error has occurred.
        ///</return>
        public Welririx.Core.Result SwapRule_Schedules(params object[] keys) {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            // Loads the schedules tab control. Like the other tabs, it only uses keys[0].
            res = this.FillTab(this.VContext.SourceID, ((string)(keys[0])), (base.PagePath + "/Yard/RYRDUpdateServiceInsp_Schedules.ascx"));
            return res;
        }
    }
}
