using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// Summary description for RAPPCreateServiceTypeDetailApplet.
    /// </summary>
    public class RAPPCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {
        /// <summary>
        /// A full type name; it must match the detail type class exactly.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeDetail"; } }
        protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Railway.RAPPServiceDetailPopApplet"; } }

        /// <summary>
        /// Instantiates the components used by applet.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // The base result is kept as the return value. The detail component is added after the
            // base runs, whether or not it succeeded.
            Result retResult = base.SetDefaultValues();

            //Instantiate Components
            CompList.Add("Welririx.AssetManagement.Railway.RAPPServiceInspectionDetail", "ServiceInspDetail");
            return retResult;
        }
    } // end RAPPCreateServiceTypeDetailApplet
} // end Welririx.AssetManagement.Railway
