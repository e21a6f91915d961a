/*
 * After the base detail applet sets its defaults, adds the Rail Bridge service inspection type
 * component to CompList under the ID "InspType" and returns the base result.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway
{
    public class RBRServInspTypeDetailApplet: AssetServInspTypeDetailApplet
    {
        #region Event Functions
        protected override Result SetDefaultValues()
        {
            Result retval = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionType", "InspType");

            return retval;
        }
        #endregion
    }
}
