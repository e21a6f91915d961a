/*
 * Configures the inherited observation detail pop-up applet with the railway
 * inspection-observation component and the two applets it can open. These are the same page-select
 * and type-detail creation applets that RSTNServiceDetailPopApplet names. It adds nothing to
 * CompList and keeps no state.
 */
namespace Welririx.AssetManagement.Railway
{
  using Welririx.Core;

	/// <summary>
	/// Service Inspection Detail Pop applet to update services inspections.
	/// </summary>
    public class RSTNServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
        protected override string m_MON_SERVINSPOBS
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionObservation";
            }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceDetailPageSelectApplet";
            }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNCreateServiceTypeDetailApplet";
            }
        }
        
    }
}
