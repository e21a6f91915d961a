/*
 * Covers service inspections of rail bridges and rail signs, from creating one out of the asset
 * viewer with its observations to searching, looking up, updating and deleting. The constructor
 * stores a bridge with a DECK link and one bridge inspection type. That type has two observations,
 * each with one severity, plus an index and an allowed DECK component. Its key is kept so that the
 * search applets can be started for it. Inspect creates a bare inspection and returns its number
 * for the lookup and update facts.
 */
using System.Linq;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Welririx.AssetManagement.Railway.Tests
{
	public class ServiceInspectionTests : Host
	{
		RailBridge m_Bridge;
		/// <summary>
		/// Key of the VIS inspection type, used as the parent of its observations, index and
		/// component, and passed to the search applets.
		/// </summary>
		object m_Type;

		/// <summary>A bridge with a deck, and a bridge inspection type with two observations, a severity and an index.</summary>
		public ServiceInspectionTests()
		{
			m_Bridge = new RailBridge { ID = "BR-1" };
			// Matches the AssetType of the inspection type below, which ties VIS to bridges.
			m_Bridge.AssetType.AssetType = 120;
			var link = (RBRLinkComponent)m_Bridge.RBRLinkComponents.NewItem();
			link.ComponentType.Code = "DECK";
			m_Bridge.RBRLinkComponents.Add(link);
			m_Bridge.AddAsset();

			var type = new RBRServiceInspectionType { Code = "VIS", AssetType = 120 };
			type.Add();
			m_Type = type.KeyValue;
			foreach (string code in new[] { "CRK", "RST" })
			{
				var obs = new RBRServiceInspectionTypeObservation { ObservationCode = code };
				obs["InspectionType"] = m_Type;
				obs.Add();
				// CRK gets only HIGH and RST gets only LOW, which the severity search and the
				// refused HIGH for RST depend on.
				var sev = new RBRServiceInspectionTypeObSeverity { SeverityCode = code == "CRK" ? "HIGH" : "LOW" };
				// A severity hangs off its observation's key, not off the inspection type.
				sev["ObservationDefinitionKey"] = obs.KeyValue;
				sev.Add();
			}
			var index = new RBRServiceInspectionTypeIndex { IndexCode = "CI" };
			index["InspectionType"] = m_Type;
			index.Add();
			// Only assets linked to a DECK component get this component offered.
			var comp = new RBRServiceInspectionTypeComp { ComponentType = "DECK" };
			comp["InspectionType"] = m_Type;
			comp.Add();
		}

		[Fact]
		public void CreatesAnInspectionWithObservationsFromTheAssetViewer()
		{
			var viewer = Start<RailBridgeInfoViewerApplet>(m_Bridge.AssetKey);
			Rule(viewer, "CreateServiceInspection");
			var create = (RBRCreateServiceInspApplet)Next();
			Post(create, "ServiceInsp.InspectionTypeCode", "VIS", "ServiceInsp.ScheduledDate", "2026-12-01");
			Rule(create, "SelectInspectionType");

			Rule(create, "AddObservation");
			var obs = (RBRCreateServiceInspObsApplet)Next();
			Rule(obs, "SearchObservation");
			var search = (RBRServiceObsSearchApplet)Next();
			// Taking the first result must give CRK, since the stored observation is expected to
			// be "CRK/HIGH".
			SelectRow(search, "gdResults", "SelectRow", search.SearchResults.First());
			Rule(obs, "SearchSeverity");
			var severities = (RBRServiceObsSeveritySearchApplet)Next();
			SelectRow(severities, "gdResults", "SelectRow", severities.SearchResults.Single());
			Rule(obs, "OK");

			Rule(create, "Save");
			var update = (RBRUpdateServiceInspApplet)Next();
			var insp = (ServiceInspection)update.CompList.GetByID("ServiceInsp");
			// The inspection is tied to the bridge whose viewer started the job.
			Assert.Equal(m_Bridge.AssetKey, insp.AssetKey);
			var stored = (ServiceInspectionObservation)insp.Observations.Cast<ServiceInspectionObservation>().Single();
			Assert.Equal("CRK/HIGH", stored.ObservationCode + "/" + stored.SeverityCode);
			// Saving creates one index history for the type's single index CI.
			Assert.Equal("CI", ((ComponentSet)update.CompList.GetByID("IndexHistories")).Cast<Component>().Single()["IndexCode"]);
		}

		int Inspect(string scheduled)
		{
			var create = Start<RBRCreateServiceInspApplet>(m_Bridge.AssetKey);
			Post(create, "ServiceInsp.InspectionTypeCode", "VIS", "ServiceInsp.ScheduledDate", scheduled);
			Rule(create, "SelectInspectionType");
			Rule(create, "Save");
			// The number is read from the update applet that Save moves to.
			return ((ServiceInspection)Next().CompList.GetByID("ServiceInsp")).InspectionNumber;
		}

		[Fact]
		public void SavingNeedsAKnownAssetAndAType()
		{
			var create = Start<RBRCreateServiceInspApplet>(m_Bridge.AssetKey);
			Post(create, "ServiceInsp.InspectionTypeCode", "NONE");
			Rule(create, "Save");
			// An unknown type code is refused on the type box.
			Assert.True(create.ValidationMessages.ContainsKey("inspTypeEditBox"));
			var signs = Start<RSGNCreateServiceInspApplet>();
			Post(signs, "ServiceInsp.AssetID", "BR-1", "ServiceInsp.InspectionTypeCode", "VIS");
			Rule(signs, "Save");
			// BR-1 is a bridge, not a rail sign, so the sign job flags the asset box.
			Assert.True(signs.ValidationMessages.ContainsKey("ACAsset"));
			Assert.Empty(new ServiceInspection().Find(r => true));
		}

		[Fact]
		public void SearchesOfferTheTypesObservationsSeveritiesAndTheAssetsAllowedComponents()
		{
			var severities = Start<RBRServiceObsSeveritySearchApplet>(m_Type, "RST");
			Assert.Equal("LOW", severities.SearchResults.Single()["SeverityCode"]);
			Assert.Equal(2, Start<RBRServiceObsSearchApplet>(m_Type).SearchResults.Count);
			// A key with no matching type gives no observations.
			Assert.Empty(Start<RBRServiceObsSearchApplet>(-1).SearchResults);

			var comps = Start<RBRCompTypeSearchApplet>(m_Bridge.AssetKey, m_Type);
			Assert.Equal("DECK", comps.SearchResults.Single()["Code"]);
			var other = new RailBridge { ID = "BR-2" };
			other.AddAsset();
			// A bridge without a DECK link gets no allowed components for the type.
			Assert.Empty(Start<RBRCompTypeSearchApplet>(other.AssetKey, m_Type).SearchResults);
		}

		[Fact]
		public void LooksUpByDateRangeForItsAssetTypeAndDeletes()
		{
			int number = Inspect("2026-12-01");
			Inspect("2026-12-20");
			var lookup = Start<RBRLookupServiceInspApplet>();
			// The range covers the first inspection's scheduled day but not the second's, so only
			// the first is found.
			lookup.VContext.ControlValues["srSchedDate"] = new SearchRangeValue { Bind = "ServiceInsp.ScheduledDate", From = "2026-11-30", To = "2026-12-02" };
			Rule(lookup, "PerformSearch");
			Assert.Equal(number, ((IServiceInspection)lookup.SearchResults.Single()).InspectionNumber);
			var crossings = Start<XINGLookupServiceInspApplet>();
			Rule(crossings, "PerformSearch");
			// Lookups are limited to their own asset type, so the crossing lookup finds none of
			// the bridge inspections.
			Assert.Empty(crossings.SearchResults);

			var grid = new GridState("SearchResults");
			grid.DeletedKeys.Add(number);
			lookup.VContext.ControlValues["gLookupInsp"] = grid;
			Rule(lookup, "DeleteSelected", "gLookupInsp");
			Assert.Single(new ServiceInspection().Find(r => true));
			// The same number is deleted again after it is gone, which yields the not-found
			// message.
			grid.DeletedKeys.Add(number);
			Rule(lookup, "DeleteSelected", "gLookupInsp");
			Assert.Equal("The inspection was not found.", lookup.Messages.Last());
		}

		[Fact]
		public void AnEmptyNumberFieldAddsNoCondition()
		{
			new RBRServiceInspection { InspectionNumber = 1296, AssetType = 120 }.Add();
			var lookup = Start<RBRLookupServiceInspApplet>();
			// An empty number is posted so that it adds no filter, and the one stored inspection
			// is still found.
			Post(lookup, "ServiceInsp.InspectionNumber", "");
			Rule(lookup, "PerformSearch");
			Assert.Single(lookup.SearchResults);
		}

		[Fact]
		public void InspectsTheRailSignsOfTheReferenceData()
		{
			Assert.NotNull(Load<RailSign>("SIGN-2"));
			new RSGNServiceInspectionType { Code = "SGN", AssetType = (int)GenericAsset.SIGN }.Add();
			var create = Start<RSGNCreateServiceInspApplet>();
			Post(create, "ServiceInsp.AssetID", "SIGN-1", "ServiceInsp.InspectionTypeCode", "SGN");
			Rule(create, "SelectInspectionType");
			Rule(create, "Save");
			Assert.IsType<RSGNUpdateServiceInspApplet>(Next());
			var lookup = Start<RSGNLookupServiceInspApplet>();
			Rule(lookup, "PerformSearch");
			Assert.Single(lookup.SearchResults);
		}

		[Fact]
		public void UpdateStoresTheChangesAndAddsObservations()
		{
			var update = Start<RBRUpdateServiceInspApplet>(Inspect("2026-12-01"));
			update.RunInitialLoad();
			// Each of the two unit drop-downs is filled with four items.
			Assert.Equal(new[] { 4, 4 }, new[] { "ddbLengthUOM", "ddbWidthUOM" }.Select(d => update.DropDownItems[d].Count));
			Post(update, "ServiceInsp.Crew", "Team A");
			Rule(update, "SaveInspection");
			Rule(update, "AddObservation");
			var obs = (RBRCreateServiceInspObsApplet)Next();
			Post(obs, "ServiceInspObservation.ObservationCode", "RST", "ServiceInspObservation.SeverityCode", "HIGH");
			Rule(obs, "OK");
			// RST allows only LOW, so HIGH is refused on the severity box and nothing is added.
			Assert.True(obs.ValidationMessages.ContainsKey("ebSeverityCode"));
			Post(obs, "ServiceInspObservation.SeverityCode", "LOW");
			Rule(obs, "OK");

			// Reloads the inspection by its number so that the crew and observation read are the
			// stored ones.
			var insp = new RBRServiceInspection { InspectionNumber = ((ServiceInspection)update.CompList.GetByID("ServiceInsp")).InspectionNumber };
			insp.LoadByKey();
			Assert.Equal("Team A", insp["Crew"]);
			Assert.Equal("RST", ((ServiceInspectionObservation)insp.Observations[0]).ObservationCode);
		}
	}
}
