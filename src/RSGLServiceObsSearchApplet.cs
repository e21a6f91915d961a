/*
 * Searches signal inspection type observations that belong to one inspection type. It names the
 * searched type and bind name, then overrides PerformSearch to add a filter on the parent
 * inspection type key before running the base search.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLServiceObsSearchApplet class

    public class RSGLServiceObsSearchApplet : AssetObsSearchApplet 
    {
        #region m_MONIKER
        protected override string m_MONIKER 
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObservation";
            }
        }
        #endregion

        #region m_BIND
        protected override string m_BIND    
        {
            get
            {
                return "RSGLServiceInspectionTypeObservation";
            }
        }
        #endregion

        #region PerformSearch
        /// <summary>
        /// Builds one filter linking the observation's inspection type to m_ParentKey and hands it
        /// to PerformSearchAddingWhereOps. That result is combined into the initial Success with
        /// +=.
        /// </summary>
        public override Result PerformSearch()
        {
            Result res = Result.Success;

            DBOperativeCollection ops = new DBOperativeCollection();
            // The dotted path runs from the observation to its inspection type's key field; it has
            // to follow the property names of RSGLServiceInspectionTypeObservation.
            ops.Add(new IDOperativeByCommonID("AssetManagement.Railway", "RSGLServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

            res += PerformSearchAddingWhereOps(ops);
            return res;
        }
        #endregion

    }
    #endregion
}
