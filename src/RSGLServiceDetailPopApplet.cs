/*
 * Configures the service detail pop-up applet for rail signals. It names the detail type, the
 * page-select applet and the create-detail applet it opens. SetDefaultValues adds the detail
 * component to CompList after the base entries.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLServiceDetailPopApplet class

    public class RSGLServiceDetailPopApplet : AssetServiceDetailPopApplet 
    {
        #region m_MON_SERVINSPDETAIL
        protected override string m_MON_SERVINSPDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionDetail";
            }
        }
        #endregion

        #region m_APP_SERVINSPDETAILPAGESEL
        /// <summary>
        /// Both applet names come from typeof, so they stay correct if those classes are renamed.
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
    
        #region SetDefaultValues
        /// <summary>
        /// Base defaults first, then "ServiceInspDetail"; the base Result is what the caller sees.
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
