namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServiceTypeDetailPageApplet
    ///</summary>
    public class RYRDServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet {
        
        /// <summary>
        /// Gets a reference to the asset create detail page.
        /// 
        ///</summary>
        protected override string m_APP_CREATESERVDETAIL {
            get {
                // Same create detail applet that the pop applets use.
                return "Welririx.AssetManagement.Railway.RYRDCreateServiceTypeDetailApplet";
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
            // Registers the detail collection under "DetailLinks".
            this.CompList.Add("Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeDetailCollection", "DetailLinks");
            return result;
        }
    }
}
