/*
 * Configures the inherited observation type info applet with the railway observation moniker and
 * detail popup applet. After the base defaults, it registers both the observation collection and a
 * single observation as children.
 */
namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// This applet creates a new service inspection type obs.
    /// </summary>

    public class RBRServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
    {
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObservation"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceObsDetailPopApplet"; }
        }

        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result r = base.SetDefaultValues();
            // The keys come from base-class members rather than literals, so they are whatever
            // names the base class defines.
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return r;
        }
    }
}
