using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// Summary description for RAPPServiceTypeDetailPageApplet.
    /// </summary>
    public class RAPPServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {
        /// <summary>
        /// The two detail pop applets name the same create-detail applet.
        /// </summary>
        protected override string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.Railway.RAPPCreateServiceTypeDetailApplet"; } }

        /// <summary>
        /// Instantiates the components used by applet.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // Base defaults run first. Then the detail link collection is registered as
            // "DetailLinks", and the base result is returned.
            Result retResult = base.SetDefaultValues();

            //Instantiate Components
            CompList.Add("Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeDetailCollection", "DetailLinks");

            return retResult;
        }
    } // end RAPPServiceTypeDetailPageApplet
} // end Welririx.AssetManagement.Railway
