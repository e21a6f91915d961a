/*
 * Searches railway observation definitions, limited to those that belong to the parent inspection
 * type.
 */
namespace Welririx.AssetManagement.Railway
{
	public class RBRServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
	{
        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObservation";
            }
        }

        protected override string m_BIND
        {
            get
            {
                return "RBRServiceInspectionTypeObservation";
            }
        }

        public override Core.Result PerformSearch()
        {
            Core.Result r = Core.Result.Success;
            Core.Data.DBOperativeCollection dbOpsColl = new Core.Data.DBOperativeCollection();

            // Filters on the inspection type reached through the observation's InspectionType
            // link, compared with m_ParentKey.
            dbOpsColl.Add(new Core.Data.IDOperativeByCommonID(
                "AssetManagement.Railway",
                "RBRServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

            // The one filter is handed to PerformSearchAddingWhereOps, and its result is added to
            // r.
            r += PerformSearchAddingWhereOps(dbOpsColl);

            return r;
        }

    }
}
