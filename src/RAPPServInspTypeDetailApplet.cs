using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// Summary description for RAPPServInspTypeDetailApplet.
    /// </summary>
    public class RAPPServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {
        /// <summary>
        /// Instantiates the components used by applet.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // Base defaults run first so their components exist before this one is added. The
            // method returns the base result unchanged.
            Result retResult = base.SetDefaultValues();

            //Instantiate Components
            CompList.Add("Welririx.AssetManagement.Railway.RAPPServiceInspectionType", "InspType");
            return retResult;
        }
    } // end RAPPServInspTypeDetailApplet
} // end Welririx.AssetManagement.Railway
