/*
 * Points the shared service detail popup applet at the Railway types: the detail component, the
 * page-select applet and the create-detail applet are all RAPP classes. After the base defaults
 * run, SetDefaultValues registers RAPPServiceInspectionDetail under the ID "ServiceInspDetail".
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// Summary description for RAPPServiceDetailPopApplet.
    /// </summary>
    public class RAPPServiceDetailPopApplet : AssetServiceDetailPopApplet
    {
        protected override string m_MON_SERVINSPDETAIL { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionDetail"; } }
        protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Railway.RAPPServiceDetailPageSelectApplet"; } }
        protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Railway.RAPPCreateServiceTypeDetailApplet"; } }

        /// <summary>
        /// Instantiates the components used by applet.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // The component is added even if this base step fails, and the base result is returned
            // unchanged.
            Result retResult = base.SetDefaultValues();

            //Instantiate Components
            CompList.Add("Welririx.AssetManagement.Railway.RAPPServiceInspectionDetail", "ServiceInspDetail");
            return retResult;
        }
    } // end RAPPServiceDetailPopApplet
} // end Welririx.AssetManagement.Railway
