namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServiceDetailPopApplet
    ///</summary>
    public class RYRDServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet {
        
        /// <summary>
        /// Gets a reference to the service detail data class.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPDETAIL {
            get {
                // Same detail class that RYRDServiceDetailPageSelectApplet binds.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionDetail";
            }
        }
        
        /// <summary>
        /// Gets a reference to the page select pop used.
        /// 
        ///</summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL {
            get {
                // The page select applet this pop opens. RYRDServiceObsDetailPopApplet uses the
                // same one.
                return "Welririx.AssetManagement.Railway.RYRDServiceDetailPageSelectApplet";
            }
        }
        
        /// <summary>
        /// Gets a reference to the create service detail page used.
        /// 
        ///</summary>
        protected override string m_APP_SERVINSPCREATEDETAIL {
            get {
                // Points at the create detail applet, which names this pop as its
                // m_APP_SERVDETAILPOP.
                return "Welririx.AssetManagement.Railway.RYRDCreateServiceTypeDetailApplet";
            }
        }
        
        /// <summary>
        /// Set up this Applets default Value that will be used
        /// when creating a new entry.
        /// 
        ///</summary>
        protected override Welririx.Core.Result SetDefaultValues() {
            // The base defaults run first, and the detail entry is added after them.
            Welririx.Core.Result result = base.SetDefaultValues();
            // Uses the same moniker and name as RYRDCreateServiceTypeDetailApplet.
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }
    }
}
