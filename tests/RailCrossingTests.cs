/*
 * Covers the crossing asset through its wizard, lookup, viewer update and area-unit drop-downs.
 * Its Create helper also posts an installed date, which defaults to empty, so the lookup can be
 * tested on a date range. Each step starts a fresh applet, and the store, reset by the Host
 * constructor, carries rows from one applet to the next. A duplicate ID is refused both when
 * leaving the create page and at finish, leaving the single stored crossing.
 */
using System.Linq;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Welririx.AssetManagement.Railway.Tests
{
	public class RailCrossingTests : Host
	{
		RailCrossing Create(string id, string description, string installed = "")
		{
			var applet = Start<RailCrossingApplet>();
			Assert.True(applet.RunInitialLoad().IsSuccess);
			Post(applet, "RailCrossing.ID", id, "RailCrossing.Description", description, "RailCrossing.InstalledDate", installed);
			Rule(applet, "OnNextFromCreateAsset");
			Rule(applet, "FinishRule");
			return Load<RailCrossing>(id);
		}

		[Fact]
		public void CreateStoresTheCrossingAndOffersItsViewer()
		{
			var applet = Start<RailCrossingApplet>();
			applet.RunInitialLoad();
			Post(applet, "RailCrossing.ID", "XG-1", "RailCrossing.Description", "Main Street", "RailCrossing.AreaSizeUOM", "M2");
			Rule(applet, "OnNextFromCreateAsset");
			Assert.Equal("~/Railway/Crossing/RailCrossingAdd.aspx", Session.NextUrl);
			Rule(applet, "FinishRule");

			var status = (AssetManagementStatusApplet)Next();
			Assert.Equal("XG-1", status.UnitID);
			Rule(status, "OpenInfoViewer");
			var viewer = (RailCrossingInfoViewerApplet)Next();
			Assert.Equal("~/Railway/Crossing/RailCrossingInfoViewer.aspx", viewer.CurrentPageUrl);
			Assert.Equal("M2", ((RailCrossing)viewer.CompList.GetByID("RailCrossing"))["AreaSizeUOM"]);
			// This is the same AssetType number the crossing inspection-type setup gives its
			// types.
			Assert.Equal(91, Load<RailCrossing>("XG-1").AssetType.AssetType);
		}

		[Fact]
		public void LookupFindsByFieldsAndInstalledRangeAndOpensTheViewer()
		{
			Create("XG-1", "Main Street", "2019-06-01");
			Create("XG-2", "Mill Road", "2021-03-15");
			var lookup = Start<LookupRailCrossing>();
			Rule(lookup, "PerformSearch");
			Assert.Equal(2, lookup.SearchResults.Count);
			// The lower-case text road matches Mill Road only.
			Post(lookup, "RailCrossing.Description", "road");
			Rule(lookup, "PerformSearch");
			Assert.Equal("XG-2", ((IRailCrossing)lookup.SearchResults.Single()).ID);
			// The description filter is cleared before the range is set, so the installed-date
			// range alone decides. The range 2019-01-01 to 2019-12-31 holds XG-1's date of
			// 2019-06-01 but not XG-2's 2021 date.
			Post(lookup, "RailCrossing.Description", "");
			// The range value is put straight into the control values under SearchRange1. It
			// carries its own bind, so the search knows which field it limits.
			lookup.VContext.ControlValues["SearchRange1"] = new SearchRangeValue { Bind = "RailCrossing.InstalledDate", From = "2019-01-01", To = "2019-12-31" };
			Rule(lookup, "PerformSearch");
			var found = (IRailCrossing)lookup.SearchResults.Single();
			Assert.Equal("XG-1", found.ID);

			SelectRow(lookup, "gdSearch", "OpenSelected", found);
			Assert.Equal("~/Railway/Crossing/RailCrossingInfoViewer.aspx", Next().CurrentPageUrl);
		}

		[Fact]
		public void UpdateStoresChangesAndRefusesAnotherCrossingsID()
		{
			Create("XG-1", "First");
			var second = Create("XG-2", "Second");
			var viewer = Start<RailCrossingInfoViewerApplet>(second.AssetKey);
			foreach (string tab in new[] { "Location", "Associated", "Attach", "Comments" })
				Assert.True(Rule(viewer, "Rule_swp" + tab, "TPViewer", tab).IsSuccess);
			Post(viewer, "RailCrossing.Description", "Renamed", "RailCrossing.UnitType", "Gated");
			Rule(viewer, "DefaultUpdateRule");
			// UnitType is read back through the row indexer after the update.
			Assert.Equal("Gated", Load<RailCrossing>("XG-2")["UnitType"]);

			Post(viewer, "RailCrossing.ID", "XG-1");
			Rule(viewer, "DefaultUpdateRule");
			Assert.Equal("An asset with this ID already exists.", viewer.ValidationMessages["EBUnitID"]);
			Assert.Equal("Renamed", Load<RailCrossing>("XG-2").Description);
		}

		[Fact]
		public void DuplicateIDIsRefusedOnNextAndOnFinish()
		{
			Create("XG-1", "First");
			var applet = Start<RailCrossingApplet>();
			Post(applet, "RailCrossing.ID", "XG-1");
			Rule(applet, "OnNextFromCreateAsset");
			Assert.Equal("An asset with this ID already exists.", applet.ValidationMessages["EBUnitID"]);
			Assert.Equal("~/Railway/Crossing/CreateRailCrossingAsset.aspx", applet.CurrentPageUrl);
			Rule(applet, "FinishRule");
			Assert.Single(applet.Messages);
			Assert.Single(new RailCrossing().Find(r => true));
		}

		[Fact]
		public void AreaSizeDropDownListsAreaUnitsOnTheAddPageAndInTheViewer()
		{
			var applet = Start<RailCrossingApplet>();
			applet.RunInitialLoad();
			// The viewer is started on a crossing stored by Create, after the add applet has
			// loaded its own lists.
			var viewer = Start<RailCrossingInfoViewerApplet>(Create("XG-1", "First").AssetKey);
			viewer.RunInitialLoad();
			foreach (var a in new Welririx.UI.Web.Applet[] { applet, viewer })
				Assert.Equal(new[] { "M2", "FT2", "HA" }, a.DropDownItems["ddbAreaSizeUnitOfMeasure"].Select(i => i.Key));
		}
	}
}
