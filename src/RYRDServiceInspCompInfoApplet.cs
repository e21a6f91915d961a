namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServiceInspCompInfoApplet
    ///</summary>
    public class RYRDServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet {
        
        /// <summary>
        /// Gets a reference to the Service Type class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVTYPES {
            get {
                // Inspection type class, supplied as the service type source.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionType";
            }
        }
        
        /// <summary>
        /// Set up this Applets default Value that will be used
        /// when creating a new entry.
        /// 
        ///</summary>
        protected override Welririx.Core.Result SetDefaultValues() {
            // The base defaults run first, and one entry is added after them.
            Welririx.Core.Result result = base.SetDefaultValues();
            // "InspType" is the same name RYRDServInspTypeDetailApplet and
            // RYRDServiceInspTypeInfoApplet use for this class.
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionType", "InspType");
            return result;
        }
    }
}
