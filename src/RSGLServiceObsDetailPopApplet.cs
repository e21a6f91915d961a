/*
 * Configures the observation detail pop-up applet for rail signals. It names the inspection
 * observation type and the page-select and create-detail applets it opens, and changes nothing
 * else in AssetServiceObsDetailPopApplet.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLServiceObsDetailPopApplet class

    public class RSGLServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet 
    {
        #region m_MON_SERVINSPOBS
        protected override string m_MON_SERVINSPOBS
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionObservation";
            }
        }
        #endregion

        #region m_APP_SERVINSPDETAILPAGESEL
        /// <summary>
        /// Same two applets as RSGLServiceDetailPopApplet opens, so observation and service detail
        /// pop-ups lead to the same pages.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get
            {
                return typeof(RSGLServiceDetailPageSelectApplet).ToString();
            }
        }
        #endregion

        #region m_APP_SERVINSPCREATEDETAIL
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get
            {
                return typeof(RSGLCreateServiceTypeDetailApplet).ToString();
            }
        }
        #endregion


    }
    #endregion
}
