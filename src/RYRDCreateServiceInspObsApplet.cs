namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDCreateServiceInspObsApplet
    ///</summary>
    public class RYRDCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet {
        
        /// <summary>
        /// Gets a reference to the observation severity search applet used.
        /// 
        ///</summary>
        protected override string m_APP_SEVERSEARCH {
            get {
                // Same severity search applet that RYRDCreateServiceInspApplet uses, so both
                // applets search severities the same way.
                return "Welririx.AssetManagement.Railway.RYRDServiceObsSeveritySearchApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection type observation
        /// applet used.
        /// 
        ///</summary>
        protected override string m_APP_OBSSEARCH {
            get {
                return "Welririx.AssetManagement.Railway.RYRDServiceObsSearchApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the component type search page applet used.
        /// 
        ///</summary>
        protected override string m_APP_COMPTYPESEARCH {
            get {
                // Same component type search applet that RYRDCreateServiceInspApplet returns.
                return "Welririx.AssetManagement.Railway.RYRDCompTypeSearchApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the inspection type observation class.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPEOBS {
            get {
                // Same observation type class that the inspection type and search applets use.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObservation";
            }
        }
        
        /// <summary>
        /// Gets a reference to the inspection type observation severity
        /// class.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPESEV {
            get {
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObSeverity";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection observation class.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSP {
            get {
                // Returns the service inspection class itself, the same moniker
                // RYRDCreateServiceInspApplet gives for m_MON_SERVINSP. The observation class
                // appears only in SetDefaultValues.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspection";
            }
        }
        
        /// <summary>
        /// Gets a reference to the inspection sample unit class used.
        /// 
        ///</summary>
        protected override string m_MON_SAMPLEUNIT {
            get {
                // Same sample unit class that RYRDCreateServiceInspApplet uses.
                return "Welririx.AssetManagement.Railway.RYRDInspectionSampleUnit";
            }
        }
        
        /// <summary>
        /// Set up this Applets default Value that will be used
        /// when creating a new entry.
        /// 
        ///</summary>
        protected override Welririx.Core.Result SetDefaultValues() {
            // The base defaults run first, and one entry is then added on top.
            Welririx.Core.Result result = base.SetDefaultValues();
            // Registered under "ServiceInspObservation", the same name RYRDCreateServiceInspApplet
            // uses for this class.
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionObservation", "ServiceInspObservation");
            return result;
        }
    }
}
