/*
 * Configures the inherited observation detail popup with the railway observation moniker and the
 * applets it opens to select or create a detail. Unlike RBRServiceDetailPopApplet, it registers no
 * children of its own.
 */
namespace Welririx.AssetManagement.Railway
{
    public class RBRServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
    {
        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionObservation"; }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceDetailPageSelectApplet"; }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Railway.RBRCreateServiceTypeDetailApplet"; }
        }
    }
}
