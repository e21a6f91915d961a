namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServiceInspTypeInfoApplet
    ///</summary>
    public class RYRDServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet {
        
        /// <summary>
        /// Gets a key to the access group to use for this inspection type.
        /// 
        ///</summary>
        protected override int m_InspTypeParentAccessGroupKey {
            get {
                // A literal key. It is not derived from m_InspTypeAccessGroupPath below, so
                // changing one does not update the other.
                return 3861;
            }
        }
        
        /// <summary>
        /// Gets the path to this inspection types access group.
        /// 
        ///</summary>
        protected override string m_InspTypeAccessGroupPath {
            get {
                // The same literal, with the trailing slash, as the create and update inspection
                // applets.
                return "Asset Management/Railway/Yard/Inspections/";
            }
        }
        
        /// <summary>
        /// Get reference to the ServiceInspecionType class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPE {
            get {
                // The inspection type class, also registered below as "InspType".
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionType";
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
            // Both the single type and its collection are registered, under "InspType" and
            // "InspTypes".
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionType", "InspType");
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeCollection", "InspTypes");
            return result;
        }
    }
}
