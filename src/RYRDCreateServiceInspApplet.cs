namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDCreateServiceInspApplet
    ///</summary>
    public class RYRDCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet {
        
        /// <summary>
        /// Get the page url to the Create Service Inspection Page.
        /// 
        ///</summary>
        protected override string m_PAGE_CREATESERVINSP {
            get {
                // Made from base.PagePath plus the Yard subfolder. The file name at the end
                // repeats m_PAGE_CREATESERVINSPNAME, so change both together.
                return (base.PagePath + "/Yard/RYRDCreateServiceInspection.aspx");
            }
        }
        
        /// <summary>
        /// Gets the page name to the Create Service Inspection Page.
        /// 
        ///</summary>
        protected override string m_PAGE_CREATESERVINSPNAME {
            get {
                // Name only, with no path. It must equal the last segment of
                // m_PAGE_CREATESERVINSPPAGE so the two keep describing the same page.
                return "RYRDCreateServiceInspection.aspx";
            }
        }
        
        /// <summary>
        /// Gets the asset name for this type.
        /// 
        ///</summary>
        protected override string m_ASSETNAME {
            get {
                // Display text for the asset, kept apart from the lowercase type key below.
                return "Rail Yard";
            }
        }
        
        /// <summary>
        /// Gets the asset type for this type.
        /// 
        ///</summary>
        protected override string m_ASSETTYPE {
            get {
                // Lowercase key for the asset type. It is a different string from the display name
                // "Rail Yard".
                return "railyard";
            }
        }
        
        /// <summary>
        /// Gets the path to the inspection type access group.
        /// 
        ///</summary>
        protected override string m_InspTypeAccessGroupPath {
            get {
                // Ends with a slash. RYRDServiceInspTypeInfoApplet and RYRDUpdateServiceInspApplet
                // return the same literal, so keep all three in step.
                return "Asset Management/Railway/Yard/Inspections/";
            }
        }
        
        /// <summary>
        /// Gets a reference to the Service Type Class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPE {
            get {
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionType";
            }
        }
        
        /// <summary>
        /// Gets a reference to the ServiceTypeDetail class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPEDETAIL {
            get {
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeDetail";
            }
        }
        
        /// <summary>
        /// Gets a reference to the Service Inspection class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSP {
            get {
                return "Welririx.AssetManagement.Railway.RYRDServiceInspection";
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
        /// Gets a reference to the service inspection type observation
        /// class.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPEOBS {
            get {
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObservation";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection type severity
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
        protected override string m_MON_SERVINSPOBS {
            get {
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionObservation";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service inspection sample unit class.
        /// 
        ///</summary>
        protected override string m_MON_SAMPLEUNIT {
            get {
                return "Welririx.AssetManagement.Railway.RYRDInspectionSampleUnit";
            }
        }
        
        /// <summary>
        /// Gets a reference to the info viewer applet used.
        /// 
        ///</summary>
        protected override string m_APP_INFOVIEWER {
            get {
                // The info viewer is the update applet, so viewing an inspection from here goes
                // through RYRDUpdateServiceInspApplet.
                return "Welririx.AssetManagement.Railway.RYRDUpdateServiceInspApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the information button applet used.
        /// 
        ///</summary>
        protected override string m_APP_INFOBUTTON {
            get {
                // Same open instruction applet that RYRDUpdateServiceInspApplet uses for its
                // information button.
                return "Welririx.AssetManagement.Railway.RYRDOpenInstructionApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the observation severity search applet used.
        /// 
        ///</summary>
        protected override string m_APP_SEVERSEARCH {
            get {
                // Same severity search applet that RYRDCreateServiceInspObsApplet returns.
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
        /// Gets a reference to the component type search applet used.
        /// 
        ///</summary>
        protected override string m_APP_COMPTYPESEARCH {
            get {
                // Points back at the railway component type search applet in this namespace.
                return "Welririx.AssetManagement.Railway.RYRDCompTypeSearchApplet";
            }
        }
        
        /// <summary>
        /// Set up this Applets default Value that will be used
        /// when creating a new entry.
        /// 
        ///</summary>
        protected override Welririx.Core.Result SetDefaultValues() {
            // The base defaults run first, so the entries below extend the base component list
            // rather than replace it.
            Welririx.Core.Result result = base.SetDefaultValues();
            // Each entry maps a class moniker to the name the component is held under.
            // "ServiceInsp", "IndexHistories" and "ServiceInspType" are the same names
            // RYRDUpdateServiceInspApplet registers.
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspection", "ServiceInsp");
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDIndexHistoryCollection", "IndexHistories");
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionType", "ServiceInspType");
            // Both the observation collection and a single observation are registered here, under
            // different names.
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionObservationCollection", "ServiceInspObservations");
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionObservation", "ServiceInspObservation");
            // Only the base result is returned. The Add calls do not alter it.
            return result;
        }
    }
}
