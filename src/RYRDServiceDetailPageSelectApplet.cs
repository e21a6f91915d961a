namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServiceDetailPageSelectApplet
    ///</summary>
    public class RYRDServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet {
        
        /// <summary>
        /// Gets the moniker for the component class.
        /// 
        ///</summary>
        protected override string m_MONIKER {
            get {
                // Detail class moniker. The pop and create detail applets return the same string.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionDetail";
            }
        }
        
        /// <summary>
        /// Gets the bind variable name.
        /// 
        ///</summary>
        protected override string m_BIND {
            get {
                // The bind name is the class name without its namespace.
                return "RYRDServiceInspectionDetail";
            }
        }
    }
}
