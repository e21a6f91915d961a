/*
 * Sets the business object and binding name for the inherited detail page-select applet to the
 * railway service inspection detail. RBRServiceDetailPopApplet and RBRServiceObsDetailPopApplet
 * both name this applet.
 */
namespace Welririx.AssetManagement.Railway
{
    public class RBRServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
    {
        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RBRServiceInspectionDetail";
            }
        }

        protected override string m_BIND
        {
            get
            {
                return "RBRServiceInspectionDetail";
            }
        }
    }
}
