namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDCreateServiceTypeDetailApplet
    ///</summary>
    public class RYRDCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet {
        
        /// <summary>
        /// Gets a reference to the Asset Service Type Detail class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSPTYPEDETAIL {
            get {
                // Same detail type class that RYRDCreateServiceInspApplet and
                // RYRDUpdateServiceInspApplet return.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeDetail";
            }
        }
        
        /// <summary>
        /// Gets a reference to the detail pop applet used.
        /// 
        ///</summary>
        protected override string m_APP_SERVDETAILPOP {
            get {
                // The detail pop applet this create applet opens. RYRDServiceDetailPopApplet in
                // turn points back to this class.
                return "Welririx.AssetManagement.Railway.RYRDServiceDetailPopApplet";
            }
        }
        
        /// <summary>
        /// Set up this Applets default Value that will be used
        /// when creating a new entry.
        /// 
        ///</summary>
        protected override Welririx.Core.Result SetDefaultValues() {
            // The base defaults run first, and one detail entry is added after them.
            Welririx.Core.Result result = base.SetDefaultValues();
            // RYRDServiceDetailPopApplet registers the same moniker under the same name,
            // "ServiceInspDetail".
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }
    }
}
