/*
 * Points the observation severity info applet at the signal severity type and adds the severity
 * collection to CompList under "ObsSeverity" after the base entries.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLServiceInspTypeObsSevInfoApplet class		

    public class RSGLServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet 
    {

        # region Set God Types
        #region m_MON_SERVINSPTYPEOBSEV
        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObSeverity";
            }
        }
        #endregion
        # endregion

        #region SetDefaultValues
        /// <summary>
        /// Registers the collection type rather than the single severity type, and returns the base
        /// result unchanged.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues(); 
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return res;
        }
        #endregion
    }
    #endregion
}
