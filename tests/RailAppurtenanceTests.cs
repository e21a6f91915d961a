/*
 * Runs the appurtenance asset through its create wizard, lookup and viewer as the pages would.
 * Create walks the wizard: it posts the ID and description, runs OnNextFromCreateAsset to leave
 * the create page, then runs FinishRule to store. It then reads the row back with Load, which
 * gives null when no row has that ID. Most tests call Create first, so a second asset or a
 * clashing ID is already in the store before the applet under test starts.
 */
using System.Linq;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Welririx.AssetManagement.Railway.Tests
{
	public class RailAppurtenanceTests : Host
	{
		RailAppurtenance Create(string id, string description)
		{
			var applet = Start<RailAppurtenanceApplet>();
			// RunInitialLoad fills the drop-down lists. A failed result stops the test before any
			// rule runs.
			Assert.True(applet.RunInitialLoad().IsSuccess);
			Post(applet, "RailAppurtenance.ID", id, "RailAppurtenance.Description", description);
			Rule(applet, "OnNextFromCreateAsset");
			Rule(applet, "FinishRule");
			return Load<RailAppurtenance>(id);
		}

		[Fact]
		public void FinishStoresValidInputAndOffersTheViewer()
		{
			var applet = Start<RailAppurtenanceApplet>();
			applet.RunInitialLoad();
			Assert.Equal(5, applet.DropDownItems.Count);
			Post(applet, "RailAppurtenance.ID", "AP-1", "RailAppurtenance.Description", "Signal mast", "RailAppurtenance.Length", "4", "RailAppurtenance.LengthUOM", "M");
			Rule(applet, "OnNextFromCreateAsset");
			// With a free ID, OnNextFromCreateAsset points the session at the add page. In the
			// duplicate test the applet stays on the create page instead.
			Assert.Equal("~/Railway/Appurtenance/RailAppurtenanceAdd.aspx", Session.NextUrl);
			Assert.True(Rule(applet, "FinishRule").IsSuccess);

			// FinishRule hands over to the status applet. Its UnitID names the new asset, and its
			// OpenInfoViewer rule opens the viewer loaded with that asset.
			var status = (AssetManagementStatusApplet)Next();
			Assert.Equal("AP-1", status.UnitID);
			Rule(status, "OpenInfoViewer");
			var viewer = (RailAppurtenanceInfoViewerApplet)Next();
			Assert.Equal("~/Railway/Appurtenance/RailAppurtenanceInfoViewer.aspx", viewer.CurrentPageUrl);
			Assert.Equal("4", ((RailAppurtenance)viewer.CompList.GetByID("RailAppurtenance"))["Length"]);
			Assert.Equal(90, Load<RailAppurtenance>("AP-1").AssetType.AssetType);
		}

		[Fact]
		public void LookupFindsByFieldAndOpensTheViewer()
		{
			Create("AP-1", "Signal mast");
			Create("AP-2", "Fence");
			var lookup = Start<LookupRailAppurtenance>();
			Rule(lookup, "PerformSearch");
			Assert.Equal(2, lookup.SearchResults.Count);
			// The lower-case ID ap-2 still finds AP-2, so this lookup field matches without regard
			// to case.
			Post(lookup, "RailAppurtenance.ID", "ap-2");
			Rule(lookup, "PerformSearch");
			var found = (IRailAppurtenance)lookup.SearchResults.Single();
			Assert.Equal("Fence", found.Description);

			SelectRow(lookup, "gdSearch", "OpenSelected", found);
			Assert.Equal("~/Railway/Appurtenance/RailAppurtenanceInfoViewer.aspx", Next().CurrentPageUrl);
		}

		[Fact]
		public void UpdateStoresChangesAndRefusesAnotherAppurtenancesID()
		{
			Create("AP-1", "First");
			var second = Create("AP-2", "Second");
			var viewer = Start<RailAppurtenanceInfoViewerApplet>(second.AssetKey);
			viewer.RunInitialLoad();
			Assert.Equal(5, viewer.DropDownItems.Count);
			foreach (string tab in new[] { "Location", "Structural", "Associated", "Attach", "Comments" })
				Assert.True(Rule(viewer, "Rule_swp" + tab, "TPViewer", tab).IsSuccess);
			Post(viewer, "RailAppurtenance.Description", "Renamed", "RailAppurtenance.Material", "Steel");
			Rule(viewer, "DefaultUpdateRule");
			Assert.Equal("Steel", Load<RailAppurtenance>("AP-2")["Material"]);

			// Moving AP-2 to the ID AP-1 is refused under EBUnitID. The stored description stays
			// the earlier Renamed, so the refused update writes nothing.
			Post(viewer, "RailAppurtenance.ID", "AP-1");
			Rule(viewer, "DefaultUpdateRule");
			Assert.Equal("An asset with this ID already exists.", viewer.ValidationMessages["EBUnitID"]);
			Assert.Equal("Renamed", Load<RailAppurtenance>("AP-2").Description);
		}

		[Fact]
		public void DuplicateIDIsRefusedOnNextAndOnFinish()
		{
			Create("AP-1", "First");
			var applet = Start<RailAppurtenanceApplet>();
			Post(applet, "RailAppurtenance.ID", "AP-1");
			Rule(applet, "OnNextFromCreateAsset");
			Assert.Equal("An asset with this ID already exists.", applet.ValidationMessages["EBUnitID"]);
			Assert.Equal("~/Railway/Appurtenance/CreateRailAppurtenanceAsset.aspx", applet.CurrentPageUrl);
			// FinishRule on the refused applet adds exactly one message and stores no second
			// appurtenance.
			Rule(applet, "FinishRule");
			Assert.Single(applet.Messages);
			Assert.Single(new RailAppurtenance().Find(r => true));
		}
	}
}
