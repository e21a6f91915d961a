/*
 * Searches rail sign observation definitions. m_MONIKER and m_BIND give the searched type, and
 * PerformSearch limits the results to one inspection type before running the inherited search.
 */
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
	/// Summary description for RSGNServiceObsSearchApplet.
	/// </summary>
	public class RSGNServiceObsSearchApplet:AssetObsSearchApplet
	{
		protected override string m_MONIKER
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObservation");
			}
		}

		protected override string m_BIND
		{
			get
			{
				return("RSGNServiceInspectionTypeObservation");
			}
		}

		public override Result PerformSearch()
		{
		    Result result = Result.Success;
			DBOperativeCollection opCollection = new DBOperativeCollection();
			// Filters on the inspection type reached from each observation definition, matched
			// against the inherited m_ParentKey. The search Result is then combined with the
			// starting success value.
			opCollection.Add(new IDOperativeByCommonID("AssetManagement.Railway","RSGNServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
			result += this.PerformSearchAddingWhereOps(opCollection);
			return result;
		}
	}
}
