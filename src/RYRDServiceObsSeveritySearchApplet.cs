namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServiceObsSeveritySearchApplet
    ///</summary>
    public class RYRDServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet {
        
        /// <summary>
        /// Gets the moniker for the component class.
        /// 
        ///</summary>
        protected override string m_MONIKER {
            get {
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObSeverity";
            }
        }
        
        /// <summary>
        /// Gets the bind variable name.
        /// 
        ///</summary>
        protected override string m_BIND {
            get {
                return "RYRDServiceInspectionTypeObSeverity";
            }
        }
        
        /// <summary>
        /// Load the collection data according to the search parameters.
        /// 
        ///</summary>
        /// <return>
        ///SUCCESS Load passed
        ///FAILURE Load generated errors
        ///</return>
        public override Welririx.Core.Result PerformSearch() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Data.DBOperativeCollection whereOps = new Welririx.Core.Data.DBOperativeCollection();
            // Always filters by parent inspection type. The path goes through the observation
            // definition to reach its type.
            whereOps.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Railway", "RYRDServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
            // A null, empty or all-space code adds no code filter, so every severity of the parent
            // type is returned. For example, "  " matches all of them.
            if (((m_ObsCode != null) 
                        && (m_ObsCode.Trim() != ""))) {
                // The code is passed untrimmed. Only the check above trims it.
                whereOps.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Railway", "RYRDServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }
            // The base search receives one filter or two, depending on the code.
            result = (result + base.PerformSearchAddingWhereOps(whereOps));
            return result;
        }
    }
}
