/*
 * Supplies the inherited detail page select applet with the railway inspection-detail component:
 * m_MONIKER gives its full type name and m_BIND the bare class name, and both name the same class.
 */
namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;
	using Welririx.UI.Web.Controls;
	using Welririx.Core.Data;
	using Welririx.AssetManagement;

    /// <summary>
    /// Summary description for RSTNServiceDetailPageSelectApplet.
    /// </summary>
    public class RSTNServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
    {
        protected override string m_MONIKER
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionDetail";
            }
        }

        protected override string m_BIND
        {
            get 
            {
                return "RSTNServiceInspectionDetail";
            }
        }
    }
}
