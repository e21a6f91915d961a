namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDLookupServiceInspApplet
    ///</summary>
    public class RYRDLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet {
        
        /// <summary>
        /// Get for the PageUrl
        /// 
        ///</summary>
        protected override string PageUrl {
            get {
                // Path under base.PagePath in the Yard subfolder. The user control file must exist
                // at this path.
                return (base.PagePath + "/Yard/RYRDLookupServiceInsp.ascx");
            }
        }
        
        /// <summary>
        /// Gets a reference to the AssetType
        /// 
        ///</summary>
        protected override int m_AssetType {
            get {
                // Same literal asset type key, 95, as RYRDInspectionTypeApplet and
                // RYRDServiceInspIndexInfoApplet.
                return 95;
            }
        }
        
        /// <summary>
        /// Overrides the base DeleteInspection method to delete an inspection
        /// using the monitor.
        /// 
        ///</summary>
        /// <param name="InspKey">
        ///The inspection number of the inspection to be deleted
        ///</param>
        protected override Welririx.Core.Result DeleteInspection(int InspKey) {
            Welririx.Core.Result libRes = Welririx.Core.Result.Success;
            // A fresh component is made for the current user. The cast requires the class behind
            // the moniker to implement IRYRDServiceInspection.
            IRYRDServiceInspection inspection = ((IRYRDServiceInspection)(this.NewComponent("Welririx.AssetManagement.Railway.RYRDServiceInspection", this.CurrentUser)));
            // The key is set before LoadByKey so the load reads that inspection.
            inspection.InspectionNumber = InspKey;
            libRes = inspection.LoadByKey();
            // Deletes only when the load succeeded and found a row. If no row is found, no delete
            // is tried and the load result is returned as it is.
            if (((libRes.IsSuccess && (libRes.IsNoDataFound == false)) 
                        == true)) {
                libRes = inspection.Delete();
            }
            // Returns the load result when nothing was deleted, and the delete result otherwise.
            return libRes;
        }
    }
}
