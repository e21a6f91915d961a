namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServiceInspIndexInfoApplet
    ///</summary>
    public class RYRDServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet {
        
        /// <summary>
        /// Get asset type key used.
        /// 
        ///</summary>
        protected override int m_AssetType {
            get {
                // Same literal key, 95, as the other railway yard applets. Change all of them
                // together.
                return 95;
            }
        }
        
        /// <summary>
        /// Get reference to the RYRDServiceInspectionTypeIndex class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPNDX {
            get {
                // Same index class the create and update inspection applets return.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeIndex";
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
            // Registers the index collection, not a single index, under "InspIndexes".
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeIndexCollection", "InspIndexes");
            return result;
        }
    }
}
