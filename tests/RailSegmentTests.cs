using System.Linq;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Welririx.AssetManagement.Railway.Tests
{
	public class RailSegmentTests : Host
	{
		/// <summary>A grid row as the pop-up's grid posts it: cells by column bind.</summary>
		static GridState.GridRow Row(params string[] bindAndValue)
		{
			var row = new GridState.GridRow();
			for (int i = 0; i < bindAndValue.Length; i += 2)
				row.Cells.Add(new GridState.GridCell { Column = new GridColumn { ID = "col" + bindAndValue[i], Bind = bindAndValue[i] }, Value = bindAndValue[i + 1] });
			return row;
		}

		/// <summary>Opens the rail definitions pop-up with the search component its view names.</summary>
		RailDefnPopupApplet Popup()
		{
			var popup = Start<RailDefnPopupApplet>();
			popup.CompList.Add(NS + "Rail", "Search");
			return popup;
		}

		static Result GridRule(Applet a, string rule, GridState grid)
		{
			// The grid state goes under the pop-up grid's id, and that same id is the rule's
			// source, so the rule reads the posted rows.
			a.VContext.ControlValues["gRailDefnPopup"] = grid;
			return Rule(a, rule, "gRailDefnPopup");
		}

		void AddRail(RailDefnPopupApplet popup, string id, string description)
		{
			var grid = new GridState("SearchResults");
			// A new row posts an empty RailKey cell next to the rail's ID and description.
			grid.AddedRows.Add(Row("RailKey", "", "ID", id, "Description", description));
			Assert.True(GridRule(popup, "OnRailAdd", grid).IsSuccess);
		}

		static RailSegment Segment(string id, string id2, string line)
		{
			var segment = new RailSegment { ID = id, ID2 = id2, ParallelLineNumber = line };
			// Gives null when no segment has all three values, as Load does for assets with a
			// single ID.
			return segment.LoadByID().IsNoDataFound ? null : segment;
		}

		RailSegmentApplet StartCreate(string rail, string segment, string line, string description)
		{
			var applet = Start<RailSegmentApplet>();
			applet.RunInitialLoad();
			Post(applet, "RailSegment.ID", rail, "RailSegment.ID2", segment, "RailSegment.ParallelLineNumber", line, "RailSegment.Description", description);
			Rule(applet, "OnNextFromCreateAsset");
			return applet;
		}

		RailSegment Create(string rail, string segment, string description)
		{
			Rule(StartCreate(rail, segment, "1", description), "FinishRule");
			return Segment(rail, segment, "1");
		}

		void DefineRails(params string[] ids)
		{
			var popup = Popup();
			// Each rail's description is Rail followed by its ID, for example Rail R1. The viewer
			// and description-lookup tests look for these texts.
			foreach (string id in ids) AddRail(popup, id, "Rail " + id);
		}

		#region Jobs
		[Fact]
		public void RailsAreAddedEditedAndDeletedInThePopup()
		{
			var popup = Popup();
			AddRail(popup, "R1", "Main line");
			AddRail(popup, "R2", "Branch line");
			Assert.Equal(new[] { "R1", "R2" }, popup.SearchResults.Cast<IRail>().Select(r => r.ID));

			var r2 = (IRail)popup.SearchResults[1];
			var edit = new GridState("SearchResults");
			// An update posts the rail's RailKey as text together with the changed description.
			edit.UpdatedRows.Add(Row("RailKey", r2.RailKey.ToString(), "ID", "R2", "Description", "Branch line east"));
			Assert.True(GridRule(popup, "OnRailUpd", edit).IsSuccess);
			Assert.Equal("Branch line east", popup.SearchResults.Cast<IRail>().Single(r => r.ID == "R2").Description);

			var delete = new GridState("SearchResults");
			// A delete posts only the key. PerformSearch then reloads the list, which must hold R1
			// alone.
			delete.DeletedKeys.Add(r2.RailKey);
			Assert.True(GridRule(popup, "OnRailDel", delete).IsSuccess);
			Rule(popup, "PerformSearch");
			Assert.Equal("R1", ((IRail)popup.SearchResults.Single()).ID);

			// A database numbers its first rail 1: that rail is deleted too.
			Assert.True(new Rail { RailKey = 1, ID = "R0", Description = "First rail" }.Add().IsSuccess);
			var first = new GridState("SearchResults");
			// The key 1 is posted as a number, unlike the text key in the update row.
			first.DeletedKeys.Add(1);
			Assert.True(GridRule(popup, "OnRailDel", first).IsSuccess);
			Assert.True(new Rail { RailKey = 1 }.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void PickingARailWritesItsIDIntoTheSegmentsRailField()
		{
			DefineRails("R1", "R2");
			var create = Start<RailSegmentApplet>();
			// The create applet's EBRailID control is bound to RailSegment.ID and holds R1 when
			// the pop-up rule runs with it as source.
			create.ControlBinds["EBRailID"] = "RailSegment.ID";
			create.VContext.ControlValues["EBRailID"] = "R1";
			Rule(create, "OnPopupRailDefn", "EBRailID");

			var popup = (RailDefnPopupApplet)Next();
			// Next() is the pop-up. Its search component is added by hand, as in Popup.
			popup.CompList.Add(NS + "Rail", "Search");
			// With R1 in the segment's rail field, the search returns R2 alone.
			Rule(popup, "PerformSearch");
			var r2 = (IRail)popup.SearchResults.Single();
			Assert.Equal("R2", r2.ID);

			var pick = new GridState("SearchResults");
			pick.SelectedRows.Add(Row("RailKey", r2.RailKey.ToString(), "ID", "R2", "Description", r2.Description));
			GridRule(popup, "SelectRow", pick);
			// Selecting a row returns the session to the same create applet, and R2 is written
			// into the segment's rail ID.
			Assert.Same(create, Next());
			Assert.Equal("R2", ((IRailSegment)create.CompList.GetByID("RailSegment")).ID);
		}

		[Fact]
		public void CreateStoresTheSegmentAndOffersItsViewer()
		{
			DefineRails("R1");
			var applet = StartCreate("R1", "S1", "1", "First segment");
			// After Next with a known rail and a free segment, the applet is on the add page with
			// nine drop-down lists loaded.
			Assert.Equal(9, applet.DropDownItems.Count);
			Assert.Equal("~/Railway/Segment/RailSegmentAdd.aspx", applet.CurrentPageUrl);
			Post(applet, "RailSegment.Length", "120", "RailSegment.LengthUOM", "M");
			Rule(applet, "FinishRule");

			var status = (AssetManagementStatusApplet)Next();
			Assert.Equal("R1  - S1 # 1", status.UnitID);
			Rule(status, "OpenInfoViewer");
			var viewer = (RailSegmentInfoViewerApplet)Next();
			Assert.Equal("120", viewer.CompList.GetByID("RailSegment")["Length"]);
			// The viewer also loads the segment's Rail component, whose description was set by
			// DefineRails.
			Assert.Equal("Rail R1", ((IRail)viewer.CompList.GetByID("Rail")).Description);
		}

		[Fact]
		public void LookupFindsSegmentsAndOpensTheViewer()
		{
			DefineRails("R1");
			Create("R1", "S1", "First");
			Create("R1", "S2", "Second");
			var lookup = Start<LookupRailSegment>();
			// Rail and segment IDs are posted together. Of S1 and S2 on R1, only S2 matches.
			Post(lookup, "RailSegment.ID", "R1", "RailSegment.ID2", "S2");
			Rule(lookup, "PerformSearch");
			var found = (IRailSegment)lookup.SearchResults.Single();
			Assert.Equal("Second", found.Description);

			SelectRow(lookup, "gdSearch", "OpenSelected", found);
			Assert.Equal("~/Railway/Segment/RailSegmentInfoViewer.aspx", Next().CurrentPageUrl);
		}

		[Fact]
		public void LookupFindsTheSegmentsOfRailsByDescription()
		{
			DefineRails("R1", "R2");
			Create("R1", "S1", "First");
			Create("R2", "S2", "Second");
			var lookup = Start<LookupRailSegment>();
			// The rail-description field's bind is read from the lookup view. The lower-case text
			// rail r2 matches the description Rail R2, and text that matches nothing leaves the
			// results empty.
			string bind = ViewAttribute("Segment/RailSegmentLookup.ascx", "ebRailDesc");
			Post(lookup, bind, "rail r2");
			Rule(lookup, "PerformSearch");
			Assert.Equal("Second", ((IRailSegment)lookup.SearchResults.Single()).Description);
			Post(lookup, bind, "zzzz");
			Rule(lookup, "PerformSearch");
			Assert.Empty(lookup.SearchResults);
		}

		[Fact]
		public void UpdateStoresOneOfTwoSegmentsOnARail()
		{
			DefineRails("R1");
			Create("R1", "S1", "First");
			var second = Create("R1", "S2", "Second");
			var viewer = Start<RailSegmentInfoViewerApplet>(second.AssetKey);
			Post(viewer, "RailSegment.Description", "Renamed", "RailSegment.Length", "85");
			Rule(viewer, "DefaultUpdateRule");
			// Reading S2 back by all three values shows the update changed the right one of the
			// two segments on R1.
			Assert.Equal("Renamed", Segment("R1", "S2", "1").Description);
			Assert.Equal("85", Segment("R1", "S2", "1")["Length"]);
		}

		[Fact]
		public void NextAndPreviousStepBetweenSegments()
		{
			DefineRails("R1", "R2");
			var first = Create("R1", "S1", "First");
			Create("R2", "S2", "Second");
			var viewer = Start<RailSegmentInfoViewerApplet>(first.AssetKey);
			// A value is placed in the description control before NextAsset, so the test can check
			// that moving on clears it.
			viewer.VContext.ControlValues["EBAssetDescription"] = "First";
			// NextAsset moves from R1/S1 to R2/S2. It reloads both the RailSegment and Rail
			// components, and PreviousAsset returns to the first segment.
			Rule(viewer, "NextAsset");
			Assert.Equal("Second", ((IRailSegment)viewer.CompList.GetByID("RailSegment")).Description);
			Assert.Equal("Rail R2", ((IRail)viewer.CompList.GetByID("Rail")).Description);
			Assert.Null(viewer.GetControlValue("EBAssetDescription"));
			Rule(viewer, "PreviousAsset");
			Assert.Equal("First", ((IRailSegment)viewer.CompList.GetByID("RailSegment")).Description);
		}
		#endregion

		#region Rules
		[Fact]
		public void UnknownRailIsRefusedOnCreateAndUpdate()
		{
			DefineRails("R1");
			var applet = StartCreate("R9", "S1", "1", "Nowhere");
			// R9 was never defined, so the rail is refused on EBRailID and the applet stays on the
			// create page.
			Assert.Equal("No rail with this ID exists.", applet.ValidationMessages["EBRailID"]);
			Assert.Equal("~/Railway/Segment/CreateRailSegmentAsset.aspx", applet.CurrentPageUrl);

			var viewer = Start<RailSegmentInfoViewerApplet>(Create("R1", "S1", "First").AssetKey);
			Post(viewer, "RailSegment.ID", "R9");
			Rule(viewer, "DefaultUpdateRule");
			Assert.True(viewer.ValidationMessages.ContainsKey("EBRailID"));
			// The refused update to an unknown rail leaves the segment stored under R1.
			Assert.NotNull(Segment("R1", "S1", "1"));
		}

		[Fact]
		public void DuplicateSegmentIsRefusedOnTheSegmentField()
		{
			DefineRails("R1");
			Create("R1", "S1", "First");
			var applet = StartCreate("R1", "S1", "1", "Again");
			// A repeated rail, segment and line is refused on the segment field EBSegmentID, not
			// on the rail field.
			Assert.Equal("An asset with this ID already exists.", applet.ValidationMessages["EBSegmentID"]);
			Assert.Equal("~/Railway/Segment/CreateRailSegmentAsset.aspx", applet.CurrentPageUrl);
			Rule(applet, "FinishRule");
			Assert.Single(applet.Messages);
			Assert.Single(new RailSegment().Find(r => true));

			Rule(StartCreate("R1", "S1", "2", "Parallel"), "FinishRule");
			var viewer = Start<RailSegmentInfoViewerApplet>(Segment("R1", "S1", "2").AssetKey);
			Post(viewer, "RailSegment.ParallelLineNumber", "1");
			Rule(viewer, "DefaultUpdateRule");
			Assert.Equal("An asset with this ID already exists.", viewer.Messages.Single());
			Assert.NotNull(Segment("R1", "S1", "2"));
		}
		#endregion
	}
}
