/*
 * Observation detail applet for Rail Appurtenance. After the base defaults run, it registers the
 * RAPP observation component as "InspTypeObs" and returns the base result unchanged.
 */
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// Summary description for RAPPServiceInspTypeObsDetailApplet.
    /// </summary>
    public class RAPPServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
    {
        protected override Result SetDefaultValues()
        {
            Result retResult = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObservation", "InspTypeObs");
            return retResult;
        }
    }
}
