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
			a.VContext.ControlValues["gRailDefnPopup"] = grid;
			return Rule(a, rule, "gRailDefnPopup");
		}

		void AddRail(RailDefnPopupApplet popup, string id, string description)
		{
			var grid = new GridState("SearchResults");
			grid.AddedRows.Add(Row("RailKey", "", "ID", id, "Description", description));
			Assert.True(GridRule(popup, "OnRailAdd", grid).IsSuccess);
		}

		void DefineRails(params string[] ids)
		{
			var popup = Popup();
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
			edit.UpdatedRows.Add(Row("RailKey", r2.RailKey.ToString(), "ID", "R2", "Description", "Branch line east"));
			Assert.True(GridRule(popup, "OnRailUpd", edit).IsSuccess);
			Assert.Equal("Branch line east", popup.SearchResults.Cast<IRail>().Single(r => r.ID == "R2").Description);

			var delete = new GridState("SearchResults");
			delete.DeletedKeys.Add(r2.RailKey);
			Assert.True(GridRule(popup, "OnRailDel", delete).IsSuccess);
			Rule(popup, "PerformSearch");
			Assert.Equal("R1", ((IRail)popup.SearchResults.Single()).ID);
		}

		[Fact]
		public void PickingARailWritesItsIDIntoTheSegmentsRailField()
		{
			DefineRails("R1", "R2");
			var create = Start<RailSegmentApplet>();
			create.ControlBinds["EBRailID"] = "RailSegment.ID";
			create.VContext.ControlValues["EBRailID"] = "R1";
			Rule(create, "OnPopupRailDefn", "EBRailID");

			var popup = (RailDefnPopupApplet)Next();
			popup.CompList.Add(NS + "Rail", "Search");
			Rule(popup, "PerformSearch");
			var r2 = (IRail)popup.SearchResults.Single();
			Assert.Equal("R2", r2.ID);

			var pick = new GridState("SearchResults");
			pick.SelectedRows.Add(Row("RailKey", r2.RailKey.ToString(), "ID", "R2", "Description", r2.Description));
			GridRule(popup, "SelectRow", pick);
			Assert.Same(create, Next());
			Assert.Equal("R2", ((IRailSegment)create.CompList.GetByID("RailSegment")).ID);
		}
		#endregion
	}
}
