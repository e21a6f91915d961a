/*
 * Searches observation severities for one inspection type, optionally narrowed to one observation
 * code. PerformSearch always filters by the parent inspection type key and adds a code filter only
 * when a code is set. It then runs the base search with those filters.
 */
using System;
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLServiceObsSeveritySearchApplet class

    public class RSGLServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet 
    {

        #region m_MONIKER        
        protected override string m_MONIKER 
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObSeverity";
            }
        }
        #endregion

        #region m_BIND
        protected override string m_BIND    
        {
            get
            {
                return "RSGLServiceInspectionTypeObSeverity";
            }
        }
        #endregion

        #region PerformSearch
        public override Result PerformSearch()
        {
            Result res = Result.Success;

            DBOperativeCollection ops = new DBOperativeCollection();
            // Reaches the inspection type through the severity's observation definition, so this
            // path has one more step than the one in RSGLServiceObsSearchApplet.
            ops.Add(new IDOperativeByCommonID("AssetManagement.Railway", "RSGLServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

            // A null, empty or all-blank code adds no code filter. For example, "  " trims to ""
            // and is skipped, so every severity of the inspection type matches. The untrimmed
            // m_ObsCode is what goes into the filter.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                ops.Add(new IDOperativeByCommonID("AssetManagement.Railway", "RSGLServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }
            res += PerformSearchAddingWhereOps(ops);
            return res;
        }
        #endregion

    }
    #endregion
}
