using System;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// RAPP asset Applet for Service Inspect Type Observation Information
    /// </summary>
    public class RAPPServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
    {
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObservation"; } }
        /// <summary>
        /// Applet opened for observation detail. RAPPServiceObsDetailPopApplet is defined in this
        /// namespace.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Railway.RAPPServiceObsDetailPopApplet"; } }

        /// <summary>
        /// Set default values in the Applet.
        /// This is automatically called when the Applet is created, and
        /// before any rules are run.
        /// </summary>
        /// <returns>Success if everything was performed without errors.</returns>
        protected override Result SetDefaultValues()
        {
            // Base defaults run first. Both components are registered under names taken from the
            // base class rather than literals, so they follow any change there.
            Result retResult = base.SetDefaultValues();

            //Instantiate Components
            CompList.Add("Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS );
            CompList.Add("Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return retResult;
        }
    } // end RAPPServiceInspTypeObsInfoApplet
} // end Welririx.AssetManagement.Railway
