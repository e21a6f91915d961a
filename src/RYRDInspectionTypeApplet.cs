namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDInspectionTypeApplet
    ///</summary>
    public class RYRDInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet {
        
        /// <summary>
        /// Gets the asset type key used.
        /// 
        ///</summary>
        protected override int m_AssetType {
            get {
                // Literal asset type key. RYRDLookupServiceInspApplet and
                // RYRDServiceInspIndexInfoApplet return the same 95, so keep all three equal.
                return 95;
            }
        }
        
        /// <summary>
        /// Gets a reference to the observation class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPEOBS {
            get {
                // Same observation type class that the search and observation info applets use.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObservation";
            }
        }
        
        /// <summary>
        /// Gets a reference to the severity class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPESEV {
            get {
                // Same severity class that RYRDServiceObsSeveritySearchApplet binds.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObSeverity";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection type class.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPE {
            get {
                // Same inspection type class registered below as "ServiceInspType".
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionType";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection type index
        /// class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPENDX {
            get {
                // Same index moniker that the create and update applets return through
                // m_MON_SERVINSPTYPEINDX.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeIndex";
            }
        }
        
        /// <summary>
        /// Gets a reference to the Information bottom applet used.
        /// 
        ///</summary>
        protected override string m_APP_SERVINSPINFO {
            get {
                // The information applet for the inspection type itself. It registers the type
                // under "InspType".
                return "Welririx.AssetManagement.Railway.RYRDServiceInspTypeInfoApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the asset service inspection type
        /// information applet used.
        /// 
        ///</summary>
        protected override string m_APP_SERVINSPTYPEINFO {
            get {
                // The inspection type detail applet. It also registers the type, under "InspType".
                return "Welririx.AssetManagement.Railway.RYRDServInspTypeDetailApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection type index
        /// information applet used.
        /// 
        ///</summary>
        protected override string m_APP_SERVINSPTYPENDXINFO {
            get {
                // The index info applet. It uses the same asset type key, 95.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspIndexInfoApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service type detail page applet used.
        /// 
        ///</summary>
        protected override string m_APP_SERVINSPTYPEDETAIL {
            get {
                // The detail page applet. It opens RYRDCreateServiceTypeDetailApplet for new
                // details.
                return "Welririx.AssetManagement.Railway.RYRDServiceTypeDetailPageApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection type observation
        /// information applet used.
        /// 
        ///</summary>
        protected override string m_APP_SERVINSPTYPEOBSINFO {
            get {
                // The observation info applet. It opens RYRDServiceObsDetailPopApplet.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspTypeObsInfoApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection type observation
        /// detail applet used.
        /// 
        ///</summary>
        protected override string m_APP_SERVINSPTYPEOBSDETAIL {
            get {
                // The observation detail applet. It registers the observation class under
                // "InspTypeObs".
                return "Welririx.AssetManagement.Railway.RYRDServiceInspTypeObsDetailApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection type observation
        /// severity information applet used.
        /// 
        ///</summary>
        protected override string m_APP_SERVINSPTYPESEVINFO {
            get {
                // The severity info applet. It registers the severity collection under
                // "ObsSeverity".
                return "Welririx.AssetManagement.Railway.RYRDServiceInspTypeObsSevInfoApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection type compatibility
        /// information applet used.
        /// 
        ///</summary>
        protected override string m_APP_SERVINSPTYPECOMPINFO {
            get {
                // The component info applet. It registers the inspection type class under
                // "InspType".
                return "Welririx.AssetManagement.Railway.RYRDServiceInspCompInfoApplet";
            }
        }
        
        /// <summary>
        /// Set up this Applets default Value that will be used
        /// when creating a new entry.
        /// 
        ///</summary>
        protected override Welririx.Core.Result SetDefaultValues() {
            // The base defaults run first, and four entries are added after them.
            Welririx.Core.Result result = base.SetDefaultValues();
            // These names ("ServInspTypeObs", "ServInspTypeSev", "ServInspTypeComp") are local to
            // this applet. Other applets hold the same classes under other names.
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObservation", "ServInspTypeObs");
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObSeverity", "ServInspTypeSev");
            // Registered as "ServiceInspType", the same name the create and update applets use.
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionType", "ServiceInspType");
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeComp", "ServInspTypeComp");
            return result;
        }
    }
}
