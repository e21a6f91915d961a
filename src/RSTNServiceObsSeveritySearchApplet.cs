/*
 * Searches railway observation severities for one parent inspection type and, optionally, one
 * observation code. PerformSearch always filters on m_ParentKey through the severity's observation
 * definition. It adds a code filter only when m_ObsCode holds text, then runs the inherited search
 * with those filters.
 */
namespace Welririx.AssetManagement.Railway
{
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.AssetManagement;
  using Welririx.UI.Web.Controls;

	/// <summary>
	/// Summary description for RSTNServiceObsSeveritySearchApplet.
	/// </summary>
	public class RSTNServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
        protected override string m_MONIKER
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_BIND
        {
            get 
            {
                return "RSTNServiceInspectionTypeObSeverity";
            }
        }

        public override Result PerformSearch()
        {
            Result returnResult = Result.Success;		
            DBOperativeCollection operativeCollection = new DBOperativeCollection();
            operativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Railway", 
                "RSTNServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", 
                m_ParentKey));        
            // Null, empty or blank codes add no filter: "  " trims to "" and is skipped, while "
            // A1 " passes and is added untrimmed, spaces included.
            if(m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                operativeCollection.Add(new IDOperativeByCommonID("AssetManagement.Railway", 
                    "RSTNServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", 
                    m_ObsCode));        

            }

            returnResult += PerformSearchAddingWhereOps(operativeCollection);
            return returnResult;
        }
	}
}
