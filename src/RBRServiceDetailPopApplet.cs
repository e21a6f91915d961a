/*
 * Configures the inherited detail popup for rail bridges by naming the detail component and the
 * page-select and create-detail applets it opens. After the base defaults, it registers the detail
 * component as a child.
 */
namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// This applet displays the list of service inspection details.
    /// </summary>
    public class RBRServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
    {
        protected override string m_MON_SERVINSPDETAIL
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionDetail"; }
        }

        /// <summary>
        /// RBRServiceObsDetailPopApplet returns these same two applet names, so both popups lead to
        /// the same select and create steps.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceDetailPageSelectApplet"; }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Railway.RBRCreateServiceTypeDetailApplet"; }
        }

        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result r = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionDetail", "ServiceInspDetail");
            return r;
        }
    }
}
