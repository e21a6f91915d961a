/*
 * Routes the shared observation detail popup to the Railway types: the RAPP inspection observation
 * component, the RAPP page-select applet and RAPPCreateServiceTypeDetailApplet.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Railway
{
    public class RAPPServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
        protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionObservation"; } }
        protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Railway.RAPPServiceDetailPageSelectApplet"; } }
        protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Railway.RAPPCreateServiceTypeDetailApplet"; } }
    }
}
