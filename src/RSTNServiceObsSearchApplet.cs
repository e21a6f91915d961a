/*
 * Searches railway inspection-type observations belonging to one parent inspection type.
 * PerformSearch builds a where filter from m_ParentKey and hands it to the inherited search.
 * m_MONIKER and m_BIND name the searched component.
 */
namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.AssetManagement;
	using Welririx.UI.Web.Controls;

	/// <summary>
	/// Observation search applet for Rail.
	/// </summary>
	public class RSTNServiceObsSearchApplet : AssetObsSearchApplet
    {
        protected override string m_MONIKER
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeObservation";
            }
        }

        protected override string m_BIND
        {
            get 
            {
                return "RSTNServiceInspectionTypeObservation";
            }
        }

        public override Result PerformSearch()
        {
            Result returnResult = Result.Success;		
            DBOperativeCollection operativeCollection = new DBOperativeCollection();
            // The path walks from the observation to its inspection type's key, so the filter
            // compares m_ParentKey with that key.
            operativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Railway", 
                "RSTNServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));        
            // Adding to Result.Success makes the search result the combined outcome that is
            // returned.
            returnResult += PerformSearchAddingWhereOps(operativeCollection);
            return returnResult;
        }
    }
}
