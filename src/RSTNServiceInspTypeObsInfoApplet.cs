/*
 * Configures the inherited observation-info applet with the railway observation-type component and
 * with RSTNServiceObsDetailPopApplet as its pop-up. It then registers the observation collection
 * and a single observation in CompList.
 */
namespace Welririx.AssetManagement.Railway
{
  using Welririx.Core;

	/// <summary>
	/// This is the implementation of the ServiceInspTypeObsInfoApplet for Service Inspection Type Page. 
	/// </summary>
    public class RSTNServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
    {
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeObservation";
            }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceObsDetailPopApplet";
            }
        }

        protected override Result SetDefaultValues()
        {
            Result returnResult = new Result();
            returnResult = base.SetDefaultValues();
            // The keys come from m_CL_ members not defined in this class rather than from
            // literals; the single-observation type name below repeats m_MON_SERVINSPTYPEOBS.
            this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return returnResult;
        }
    }
}
