namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServiceObsDetailPopApplet
    ///</summary>
    public class RYRDServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet {
        
        /// <summary>
        /// Gets a reference to the Service Observation class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPOBS {
            get {
                // Observation class on the inspection, not the observation definition on the type.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionObservation";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service detail page selection applet
        /// used.
        /// 
        ///</summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL {
            get {
                // Shares the page select applet with RYRDServiceDetailPopApplet.
                return "Welririx.AssetManagement.Railway.RYRDServiceDetailPageSelectApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the service type details page applet
        /// used.
        /// 
        ///</summary>
        protected override string m_APP_SERVINSPCREATEDETAIL {
            get {
                // Shares the create detail applet with RYRDServiceDetailPopApplet.
                return "Welririx.AssetManagement.Railway.RYRDCreateServiceTypeDetailApplet";
            }
        }
    }
}
