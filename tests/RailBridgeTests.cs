/*
 * Covers the bridge asset through create, lookup, viewer update and deletion of component links.
 * Its Create helper runs the wizard with a deck type and reads the stored bridge back by ID. The
 * status check reads the lookup views on disk through ViewAttribute, so the drop-down's items and
 * bind come from the markup the pages use and are not repeated by hand. Links are stored in code
 * through the bridge's collection, then removed through a posted grid state the same way the
 * viewer's grid would remove them.
 */
using System.Linq;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Welririx.AssetManagement.Railway.Tests
{
	public class RailBridgeTests : Host
	{
		RailBridge Create(string id, string description)
		{
			var applet = Start<RailBridgeApplet>();
			Assert.True(applet.RunInitialLoad().IsSuccess);
			Post(applet, "RailBridge.ID", id, "RailBridge.Description", description, "RailBridge.DeckType", "Steel");
			Rule(applet, "OnNextFromCreateAsset");
			Rule(applet, "FinishRule");
			return Load<RailBridge>(id);
		}

		[Fact]
		public void CreateStoresTheBridgeAndOffersItsViewer()
		{
			var applet = Start<RailBridgeApplet>();
			applet.RunInitialLoad();
			Assert.Equal(21, applet.DropDownItems.Count);
			Post(applet, "RailBridge.ID", "BR-1", "RailBridge.Description", "Over the river");
			Rule(applet, "OnNextFromCreateAsset");
			Assert.Equal("~/Railway/Bridge/RailBridgeAdd.aspx", Session.NextUrl);
			Rule(applet, "FinishRule");

			var status = (AssetManagementStatusApplet)Next();
			Assert.Equal("BR-1", status.UnitID);
			Rule(status, "OpenInfoViewer");
			var viewer = (RailBridgeInfoViewerApplet)Next();
			Assert.Equal("Over the river", ((IRailBridge)viewer.CompList.GetByID("RailBridge")).Description);
		}

		[Fact]
		public void DuplicateIDIsRefusedOnNextAndOnFinish()
		{
			Create("BR-1", "First");
			var applet = Start<RailBridgeApplet>();
			Post(applet, "RailBridge.ID", "BR-1");
			Rule(applet, "OnNextFromCreateAsset");
			Assert.Equal("An asset with this ID already exists.", applet.ValidationMessages["EBUnitID"]);
			Assert.Equal("~/Railway/Bridge/CreateRailBridgeAsset.aspx", applet.CurrentPageUrl);
			Rule(applet, "FinishRule");
			Assert.Single(applet.Messages);
			Assert.Single(new RailBridge().Find(r => true));
		}

		[Fact]
		public void LookupFindsByFieldAndOpensTheViewer()
		{
			Create("BR-1", "First");
			Create("BR-2", "Second");
			var lookup = Start<LookupRailBridge>();
			Rule(lookup, "PerformSearch");
			Assert.Equal(2, lookup.SearchResults.Count);
			// The lower-case text second matches the description Second. This bind uses the
			// interface name IRailBridge, while the create posts use RailBridge.
			Post(lookup, "IRailBridge.Description", "second");
			Rule(lookup, "PerformSearch");
			var found = (IRailBridge)lookup.SearchResults.Single();
			Assert.Equal("BR-2", found.ID);

			SelectRow(lookup, "gdSearch", "OpenSelected", found);
			Assert.Equal("~/Railway/Bridge/RailBridgeInfoViewer.aspx", Next().CurrentPageUrl);
		}

		[Fact]
		public void EachLookupsStatusListSearchesTheServiceStatus()
		{
			foreach (string view in new[] { "Bridge/RailBridge", "Crossing/RailCrossing", "Station/RailStation", "Yard/RailYard", "Segment/RailSegment", "Appurtenance/RailAppurtenance", "Signal/RailSignal" })
			{
				// Every listed lookup view must offer the same three status items and bind its
				// status drop-down to a field ending in ServiceStatus.
				Assert.Equal("In service,Out of service,Removed", ViewAttribute(view + "Lookup.ascx", "ddbStatus", "Items"));
				Assert.EndsWith(".ServiceStatus", ViewAttribute(view + "Lookup.ascx", "ddbStatus"));
			}
			foreach (string status in new[] { "Out of service", "In service" })
			{
				// Each status text is also used as the bridge ID, so the ID of the single search
				// result shows which status matched. ServiceStatus is set after creation because
				// the wizard posts none.
				var bridge = Create(status, "Bridge");
				bridge["ServiceStatus"] = status;
				bridge.Update();
			}
			var lookup = Start<LookupRailBridge>();
			// The bind is read from the view, so the post goes to the field the page's drop-down
			// writes.
			Post(lookup, ViewAttribute("Bridge/RailBridgeLookup.ascx", "ddbStatus"), "Out of service");
			Rule(lookup, "PerformSearch");
			Assert.Equal("Out of service", ((IRailBridge)lookup.SearchResults.Single()).ID);
		}

		[Fact]
		public void UpdateStoresChangesAndRefusesAnotherBridgesID()
		{
			Create("BR-1", "First");
			var second = Create("BR-2", "Second");
			var viewer = Start<RailBridgeInfoViewerApplet>(second.AssetKey);
			Post(viewer, "RailBridge.Description", "Renamed", "RailBridge.Span", "30");
			Rule(viewer, "DefaultUpdateRule");
			// Span is read back through the row indexer as the string 30.
			Assert.Equal("30", Load<RailBridge>("BR-2")["Span"]);

			Post(viewer, "RailBridge.ID", "BR-1");
			Rule(viewer, "DefaultUpdateRule");
			// Only the presence of a message under EBUnitID is checked here, not its text. The
			// description check below shows nothing from the refused post was stored.
			Assert.True(viewer.ValidationMessages.ContainsKey("EBUnitID"));
			Assert.Equal("Renamed", Load<RailBridge>("BR-2").Description);
		}

		[Fact]
		public void DeletingAComponentRowRemovesThatLink()
		{
			var bridge = Create("BR-1", "First");
			foreach (string code in new[] { "DECK", "PIER" })
			{
				var link = (IRBRLinkComponent)bridge.RBRLinkComponents.NewItem();
				link.ComponentType.Code = code;
				bridge.RBRLinkComponents.Add(link);
			}
			// Both links are stored with a single Update of the bridge.
			bridge.Update();

			var viewer = Start<RailBridgeInfoViewerApplet>(bridge.AssetKey);
			// The grid state is named after the collection bind, and DeletedKeys holds the
			// component code DECK. DeleteGridData, run with Grid1 as source, must remove only the
			// link with that code.
			var grid = new GridState("RailBridge.RBRLinkComponents");
			grid.DeletedKeys.Add("DECK");
			viewer.VContext.ControlValues["Grid1"] = grid;
			Assert.True(Rule(viewer, "DeleteGridData", "Grid1").IsSuccess);

			var links = new RBRLinkComponent().Find(r => true).Cast<IRBRLinkComponent>().ToList();
			Assert.Equal("PIER", links.Single().ComponentType.Code);
			// The test set only the code PIER, yet the remaining link's component type also reads
			// the description Pier.
			Assert.Equal("Pier", links.Single().ComponentType.Description);
		}
	}
}
