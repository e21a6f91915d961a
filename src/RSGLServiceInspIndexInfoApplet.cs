/*
 * Configures the service inspection index info applet for rail signals. It gives an asset type
 * number and the signal index type name, then adds the index collection to CompList after the base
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
    #region RSGLServiceInspIndexInfoApplet class		
    public class RSGLServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet 
    {

        # region Set God Types
        #region m_AssetType 
        /// <summary>
        /// Same value, 93, as RSGLInspectionTypeApplet and RSGLLookupServiceInspApplet return.
        /// </summary>
        protected override int m_AssetType
        {
            get
            {
                return 93;
            }
        }
        #endregion

        #region m_MON_SERVINSPNDX
        protected override string m_MON_SERVINSPNDX
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeIndex";
            }
        }
        #endregion
        # endregion

        #region SetDefaultValues
        /// <summary>
        /// Registers the collection type, not the single index type named in m_MON_SERVINSPNDX,
        /// under the key "InspIndexes".
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues(); 
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeIndexCollection", "InspIndexes");
            return res;
        }
        #endregion
    }
    #endregion
}
