namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServiceInspTypeObsSevInfoApplet
    ///</summary>
    public class RYRDServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet {
        
        /// <summary>
        /// Gets a reference to the AssetServiceInspTypeObsSeverity class.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPEOBSEV {
            get {
                // Same severity class that RYRDServiceObsSeveritySearchApplet binds.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObSeverity";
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
            // Registers the severity collection under "ObsSeverity".
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return result;
        }
    }
}
