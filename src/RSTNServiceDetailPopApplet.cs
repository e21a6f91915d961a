/*
 * Configures the inherited detail pop-up applet for railway stations. It names the railway
 * inspection-detail component and the two applets it can open, the page-select and type-detail
 * creation applets in this document. After the base setup it registers that detail component in
 * CompList.
 */
namespace Welririx.AssetManagement.Railway
{
  using Welririx.Core;

	/// <summary>
	/// Service Inspection Detail Pop applet to update services inspections.
	/// </summary>
    public class RSTNServiceDetailPopApplet : AssetServiceDetailPopApplet
    {
        protected override string m_MON_SERVINSPDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionDetail";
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

        protected override Result SetDefaultValues()
        {
            Result returnResult = new Result();
            // The Add runs whatever the base returned, and that base result is the one passed
            // back.
            returnResult = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionDetail", "ServiceInspDetail");
            return returnResult;
        }
    }
}
