/*
 * Points the service detail page-select applet at the signal service inspection detail type,
 * giving both its full name and its bare bind name.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLServiceDetailPageSelectApplet class
    public class RSGLServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet 
    {
        #region m_MONIKER
        protected override string m_MONIKER 
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionDetail";
            }
        }
        #endregion

        #region m_BIND
        /// <summary>
        /// Same class name as m_MONIKER without the namespace; the two must change together.
        /// </summary>
        protected override string m_BIND    
        {
            get
            {
                return "RSGLServiceInspectionDetail";
            }
        }
        #endregion
    }
    #endregion
}
