namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDServiceObsSearchApplet
    ///</summary>
    public class RYRDServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet {
        
        /// <summary>
        /// Gets the moniker for the component class.
        /// 
        ///</summary>
        protected override string m_MONIKER {
            get {
                return "Welririx.AssetManagement.Railway.RYRDServiceInspectionTypeObservation";
            }
        }
        
        /// <summary>
        /// Gets the bind variable name.
        /// 
        ///</summary>
        protected override string m_BIND {
            get {
                return "RYRDServiceInspectionTypeObservation";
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
            // Starts at Success so the search result can be combined onto it.
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // A new where list is built on each call, so no filter carries over between searches.
            Welririx.Core.Data.DBOperativeCollection whereOps = new Welririx.Core.Data.DBOperativeCollection();
            // Limits the results to observations whose InspectionType key equals m_ParentKey. The
            // dotted path goes from the observation through its InspectionType reference.
            whereOps.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Railway", "RYRDServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
            // Adding with + merges the search result into the starting Success.
            result = (result + base.PerformSearchAddingWhereOps(whereOps));
            return result;
        }
    }
}
