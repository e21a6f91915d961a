/*
 * Searches railway observation severities for the parent inspection type, optionally narrowed to
 * one observation code.
 */
namespace Welririx.AssetManagement.Railway
{
	public class RBRServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
	{
        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_BIND
        {
            get
            {
                return "RBRServiceInspectionTypeObSeverity";
            }
        }

        public override Core.Result PerformSearch()
        {
            Core.Result r = Core.Result.Success;

            Core.Data.DBOperativeCollection dbOpsColl = new Core.Data.DBOperativeCollection();

            // The path runs from the severity to its observation definition and then to the
            // inspection type, which is compared with m_ParentKey.
            dbOpsColl.Add(new Core.Data.IDOperativeByCommonID(
                "AssetManagement.Railway",
                "RBRServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

            // A null, empty or blank code adds no filter, so a code of "  " returns severities for
            // every observation of the type; otherwise the untrimmed value is matched.
            if ((m_ObsCode != null) && (m_ObsCode.Trim() != ""))
            {
                dbOpsColl.Add(new Core.Data.IDOperativeByCommonID(
                    "AssetManagement.Railway",
                    "RBRServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }

            r += PerformSearchAddingWhereOps(dbOpsColl);

            return r;
        }

    }
}
