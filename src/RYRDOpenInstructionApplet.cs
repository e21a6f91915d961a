namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDOpenInstructionApplet
    ///</summary>
    public class RYRDOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet {
        
        /// <summary>
        /// Get a reference to the Service Inspection class used.
        /// 
        ///</summary>
        protected override string m_MON_SERVINSP {
            get {
                // Returns the inspection type class, not RYRDServiceInspection, despite the
                // property name.
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionType";
            }
        }
    }
}
