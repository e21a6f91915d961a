/*
 * Searches rail sign observation severities. The search is always restricted to the inspection
 * type in the inherited m_ParentKey and, when an observation code is set, to that code as well;
 * then the inherited search runs with those filters.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;


using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Summary description for RSGNServiceObsSeveritySearchApplet.
	/// </summary>
	public class RSGNServiceObsSeveritySearchApplet:AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObSeverity");
			}
		}

		protected override string m_BIND
		{
			get
			{
				return("RSGNServiceInspectionTypeObSeverity");
			}
		}

		public override Result PerformSearch()
		{
		    Result result = Result.Success;
			DBOperativeCollection opCollection = new DBOperativeCollection();

			opCollection.Add(new IDOperativeByCommonID("AssetManagement.Railway","RSGNServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			
			// A null, empty or blank code adds no filter. For "  " only the inspection type filter
			// is applied, while for "A1" a second filter on observation code A1 is added.
			if (m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				opCollection.Add(new IDOperativeByCommonID("AssetManagement.Railway","RSGNServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}

			// Both filters go in one collection, so they are handed to the inherited search
			// together.
			result += this.PerformSearchAddingWhereOps(opCollection);

			return result;
		}
	}
}
