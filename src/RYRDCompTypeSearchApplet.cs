namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDCompTypeSearchApplet
    ///</summary>
    public class RYRDCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet {
        
        /// <summary>
        /// Gets the moniker for the component class.
        /// 
        ///</summary>
        protected override string m_MONIKER {
            // The moniker is a fully qualified type name held as a string. The compiler does not
            // check it, so it must match the component class name exactly.
            get {
                return "Welririx.AssetManagement.Railway.RYRDComponentType";
            }
        }
        
        /// <summary>
        /// Gets the bind variable name.
        /// 
        ///</summary>
        protected override string m_BIND {
            get {
                // The bind name is the class name without its namespace, matching the last segment
                // of m_MONIKER.
                return "RYRDComponentType";
            }
        }
        
        /// <summary>
        /// Gets a reference to the ComponentType asset link.
        /// 
        ///</summary>
        protected override string m_MON_ASSETLINK {
            get {
                // This is the railway link class between component types and assets.
                return "Welririx.AssetManagement.Railway.RYRDLinkComponent";
            }
        }
        
        /// <summary>
        /// Gets a reference to the ComponentType/ServiceType link.
        /// 
        ///</summary>
        protected override string m_MON_INSPTYPECOMP {
            get {
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeComp";
            }
        }
        
        /// <summary>
        /// Gets the column name for the component type code.
        /// 
        ///</summary>
        protected override string m_COMPTYPE {
            get {
                // A dotted path that reads the Code property of the ComponentType reference. It is
                // not a plain column name.
                return "ComponentType.Code";
            }
        }
    }
}
