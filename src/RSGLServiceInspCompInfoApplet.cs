/*
 * Points the inspection-type component info applet at the signal service inspection type, both by
 * type name and by a CompList entry added after the base defaults.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLServiceInspCompInfoApplet class		
    public class RSGLServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet 
    {

        #region m_MON_SERVTYPES
        protected override string m_MON_SERVTYPES
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionType";
            }
        }
        #endregion

        #region SetDefaultValues
        /// <summary>
        /// Adds the type under "InspType" and returns the base result unchanged.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues(); 
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionType", "InspType");
            return res;
        }
        #endregion
    }
    #endregion
}
