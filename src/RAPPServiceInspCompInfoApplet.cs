using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// RAPP asset applet for Service Inspect Type Component info.
    /// </summary>
    public class RAPPServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
    {
        /// <summary>
        /// Used by the base applet and by SetDefaultValues below, so one change here moves both.
        /// </summary>
        protected override string m_MON_SERVTYPES { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionType"; } }

        /// <summary>
        /// Set default values in the Applet.
        /// This is automatically called when the Applet is created, and
        /// before any rules are run.
        /// </summary>
        /// <returns>Success if everything was performed without errors.</returns>
        protected override Result SetDefaultValues()
        {
            // Base components are set up first. The type is then registered as "InspType", and the
            // method returns the base result unchanged.
            Result retResult = base.SetDefaultValues();

            //Instantiate Components
            CompList.Add(m_MON_SERVTYPES, "InspType");
            return retResult;
        }
    } // end RAPPServiceInspCompInfoApplet
} // end Welririx.AssetManagement.Railway
