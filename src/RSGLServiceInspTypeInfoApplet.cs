/*
 * Configures the inspection-type info applet for rail signals. It gives a parent access group key,
 * the Signal inspections access group path and the inspection type name. SetDefaultValues adds
 * both the single type and its collection to CompList after the base entries.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLServiceInspTypeInfoApplet class		

    public class RSGLServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet 
    {

        # region Set God Types
        #region m_InspTypeParentAccessGroupKey
        /// <summary>
        /// Fixed integer key returned as is; nothing here derives or checks it.
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey
        {
            get
            {
                return 3854;
            }
        }
        #endregion

        #region m_InspTypeAccessGroupPath
        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                // Same path string as in the create and update applets, trailing slash included.
                return "Asset Management/Railway/Signal/Inspections/";
            }
        }
        #endregion

        #region m_MON_SERVINSPTYPE
        protected override string m_MON_SERVINSPTYPE
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionType";
            }
        }
        #endregion
        # endregion

        #region SetDefaultValues
        /// <summary>
        /// Two entries are added after the base ones: the single type under "InspType" and the
        /// collection under "InspTypes".
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues(); 
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeCollection", "InspTypes");
            return res;
        }
        #endregion
    }
    #endregion
}
