namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServiceInspTypeObsInfoApplet
    ///</summary>
    public class RYRDServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet {
        
        /// <summary>
        /// Gets a reference to the AssetServiceInspTypeObservations class.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPEOBS {
            get {
                // Same observation type class that RYRDServiceObsSearchApplet binds.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObservation";
            }
        }
        
        /// <summary>
        /// Gets a reference to the detail pop applet used.
        /// 
        ///</summary>
        protected override string m_APP_SERVDETAILPOP {
            get {
                // Opens the observation detail pop, not the type detail pop.
                return "Welririx.AssetManagement.Railway.RYRDServiceObsDetailPopApplet";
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
            // The names come from the base properties m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION,
            // so they follow whatever the base defines. Other railway applets pass literals
            // instead.
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObservationCollection", this.m_CL_SERVINSPTYPEOBS);
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObservation", this.m_CL_OBSERVATION);
            return result;
        }
    }
}
