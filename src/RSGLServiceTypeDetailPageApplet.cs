/*
 * Configures the service type detail page applet for rail signals. It names the applet used to
 * create a detail and adds the detail collection to CompList under "DetailLinks" after the base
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
	#region RSGLServiceTypeDetailPageApplet

	public class RSGLServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet 
    {
        #region m_APP_CREATESERVDETAIL
        protected override string m_APP_CREATESERVDETAIL
        {
            get
            {
                return (typeof(RSGLCreateServiceTypeDetailApplet).ToString());
            }
        }
        #endregion

        #region SetDefaultValues
        /// <summary>
        /// Returns the base result; the added entry does not affect it.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues(); 

            CompList.Add( "Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeDetailCollection", "DetailLinks" );
            return res;
        }
        #endregion
    }

	#endregion
}
