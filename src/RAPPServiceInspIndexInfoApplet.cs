using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// Summary description for RAPPServiceInspIndexInfoApplet.
    /// </summary>
    public class RAPPServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
        /// <summary>
        /// Same asset type value as RAPPLookupServiceInspApplet, so keep the two equal.
        /// </summary>
        protected override int m_AssetType { get { return 90; } }
        protected override string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeIndex"; } }

        /// <summary>
        /// Instantiates the components used by applet.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // Base defaults run first. Only the index collection is registered here, as
            // "InspIndexes"; the single-index moniker above goes to the base applet.
            Result retResult = base.SetDefaultValues();

            //Instantiate Components
            CompList.Add("Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeIndexCollection", "InspIndexes");

            return retResult;
        }
    } // RAPPServiceInspIndexInfoApplet
} // end Welririx.AssetManagement.Railway
