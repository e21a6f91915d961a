using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// Applet responsible for performing the Service Inspection List View.
    /// </summary>
    public class RAPPServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        /// <summary>
        /// The node key for access control under the inspection.
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey { get { return 3836; } }

        /// <summary>
        /// RAPPUpdateServiceInspApplet uses the same access path, trailing slash included, so keep
        /// the two in step.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Railway/Appurtenance/Inspections/"; } }
        
        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionType"; } }

        /// <summary>
        /// Instantiates the components used by applet.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // Base defaults run first. Then the single type is registered as "InspType" and the
            // collection as "InspTypes", and the base result is returned as is.
            Result retResult = base.SetDefaultValues();

            //Instantiate Components
            CompList.Add(m_MON_SERVINSPTYPE, "InspType");
            CompList.Add("Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeCollection", "InspTypes");

            return retResult;
        }
    } // end RAPPServiceInspTypeInfoApplet
} // end Welririx.AssetManagement.Railway
