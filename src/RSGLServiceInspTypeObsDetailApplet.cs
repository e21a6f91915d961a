/*
 * Adds the signal inspection type observation to CompList under "InspTypeObs" after the base
 * observation detail applet's defaults.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLServiceInspTypeObsDetailApplet class		

    public class RSGLServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet 
    {

        # region SetDefaultValues
        /// <summary>
        /// Returns the base result; the added entry does not change it.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues(); 
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObservation", "InspTypeObs");
            return res;
        }
        #endregion
    }
    #endregion
}
