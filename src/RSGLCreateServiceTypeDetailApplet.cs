/*
 * Points the create-service-detail applet at the signal service inspection type detail class and
 * its pop-up applet. SetDefaultValues adds the detail component to CompList after the base
 * entries.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLCreateServiceTypeDetailApplet		

    public class RSGLCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet 
    {

        #region Set Monikers
        #region m_MON_SERVINSPTYPEDETAIL
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return ("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeDetail");
            }
        }
        #endregion
        # endregion

        # region Set Messages
        #region m_APP_SERVDETAILPOP
        protected override string m_APP_SERVDETAILPOP
        {
            get
            {
                return(typeof(RSGLServiceDetailPopApplet).ToString());
            }
        }
        #endregion
        # endregion

        #region SetDefaultValues
        /// <summary>
        /// The base result is returned as is, and the "ServiceInspDetail" entry is added whether or
        /// not the base succeeded.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues(); 
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionDetail", "ServiceInspDetail");
            return res;
        }
        #endregion
    }
    #endregion
}
