namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServInspTypeDetailApplet
    ///</summary>
    public class RYRDServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet {
        
        /// <summary>
        /// Set up this applets default values that will be used
        /// when creating a new entry.
        /// 
        ///</summary>
        protected override Welririx.Core.Result SetDefaultValues() {
            // The base defaults run first, and one entry is added after them.
            Welririx.Core.Result result = base.SetDefaultValues();
            // Registered under "InspType", as it is in RYRDServiceInspCompInfoApplet and
            // RYRDServiceInspTypeInfoApplet.
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionType", "InspType");
            return result;
        }
    }
}
