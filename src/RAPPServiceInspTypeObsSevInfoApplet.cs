using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// Summary description for RAPPServiceInspTypeObsSevInfoApplet.
    /// </summary>
    public class RAPPServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
    {
        /// <summary>
        /// Moniker of the severity component used by the base applet. The collection added below
        /// has the same name with a Collection suffix.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObSeverity"; } }

        /// <summary>
        /// Instantiates the components used by applet.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // Base defaults run first. Then the severity collection is registered as
            // "ObsSeverity", and the base result is returned.
            Result retResult = base.SetDefaultValues();

            //Instantiate Components
            CompList.Add("Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return retResult;
        }
    } // end RAPPServiceInspTypeObsSevInfoApplet
} // end Welririx.AssetManagement.Railway
