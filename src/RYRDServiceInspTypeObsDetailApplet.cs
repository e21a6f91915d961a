namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServiceInspTypeObsDetailApplet
    ///</summary>
    public class RYRDServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet {
        
        /// <summary>
        /// Set up this Applets default Value that will be used
        /// when creating a new entry.
        /// 
        ///</summary>
        protected override Welririx.Core.Result SetDefaultValues() {
            // The base defaults run first, and one entry is added after them.
            Welririx.Core.Result result = base.SetDefaultValues();
            // The name "InspTypeObs" differs from the "ServInspTypeObs" used in
            // RYRDInspectionTypeApplet for the same class.
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObservation", "InspTypeObs");
            return result;
        }
    }
}
