/*
 * Tests the page path instead of setting binds directly. Show places controls on a Page for the
 * applet, and Submit posts an event string of control, rule and argument together with values by
 * control id. The values travel through Page.ProcessPost into the components, and the results come
 * back as the controls' Text. Assets and definitions that a test does not exercise are stored
 * directly with Add or AddAsset, so that the rules under test have rows to find.
 */
using System.Linq;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Welririx.AssetManagement.Railway.Tests
{
	/// <summary>What the pages show and store after a post: the fields against the components the rules and pop-ups fill.</summary>
	public class PageTests : Host
	{
		[Fact]
		public void FieldsShowWhatPopUpsAndRulesPutIntoTheComponents()
		{
			var type = new RBRServiceInspectionType { Code = "VIS", Description = "Visual", AssetType = 120 };
			type.Add();
			var obsDef = new RBRServiceInspectionTypeObservation { ObservationCode = "CRK" };
			obsDef["InspectionType"] = type.KeyValue;
			obsDef.Add();

			// The type and its observation definition were stored directly, without the applets.
			// The applet is started with a zero and the type's key.
			var obs = Start<RBRCreateServiceInspObsApplet>(0, (int)type.KeyValue);
			var code = new EditBox { ID = "ebObservationCode", Bind = "ServiceInspObservation.ObservationCode" };
			// An empty code is submitted with the search button's event, which opens the
			// observation search. Selecting its single result must write CRK into the edit box on
			// the first page.
			Submit(Show(obs, code), "btnSearchObservation|SearchObservation", "ebObservationCode", "");
			var search = (RBRServiceObsSearchApplet)Next();
			SelectRow(search, "gdResults", "SelectRow", search.SearchResults.Single());
			Assert.Equal("CRK", code.Text);

			var bridge = new RailBridge { ID = "BR-1" };
			bridge.AssetType.AssetType = 120;
			bridge.AddAsset();
			var create = Start<RBRCreateServiceInspApplet>(bridge.AssetKey);
			var typeCode = new EditBox { ID = "inspTypeEditBox", Bind = "ServiceInsp.InspectionTypeCode" };
			var typeKey = new EditBox { ID = "inspType", Bind = "ServiceInsp.InspectionType", ReadOnly = true };
			// The read-only key box is posted empty. SelectInspectionType looks up the type by the
			// posted code VIS, and the box then shows the stored type's key as text.
			Submit(Show(create, typeCode, typeKey), "button2|SelectInspectionType", "inspTypeEditBox", "VIS", "inspType", "");
			Assert.Equal(type.KeyValue.ToString(), typeKey.Text);
		}

		[Fact]
		public void AnEmptyAddedRowAddsNoRail()
		{
			var rails = Start<RailDefnPopupApplet>();
			var grid = new Grid { ID = "gRailDefnPopup", Bind = "SearchResults", AddRule = "OnRailAdd" };
			grid.Controls.Add(new GridColumn { ID = "colID", Bind = "ID", Editable = true });
			// The __grid field says the grid posted one added row, and that row's ID cell is
			// empty. OnRailAdd runs through the grid's AddRule and must store no rail.
			Submit(Show(rails, grid), "gRailDefnPopup|@add|", "__grid$gRailDefnPopup", "1", "gRailDefnPopup$add$colID", "");
			Assert.Empty(new Rail().Find(r => true));
		}

		[Fact]
		public void AValueNotOfTheFieldsTypeIsRefusedAndNothingStored()
		{
			var bridge = new RailBridge { ID = "BR-1" };
			bridge.AssetType.AssetType = 120;
			bridge.AddAsset();
			var viewer = Start<RailBridgeInfoViewerApplet>(bridge.AssetKey);
			var x = new EditBox { ID = "EBXCoordinate", Bind = "RailBridge.XCoordinate" };
			var description = new EditBox { ID = "EBAssetDescription", Bind = "RailBridge.Description" };
			// The text abc cannot be read as the X coordinate. The box keeps the raw text and gets
			// a validation message, and the valid description posted with it is not stored either.
			Submit(Show(viewer, x, description), "btnUpdate|DefaultUpdateRule", "EBXCoordinate", "abc", "EBAssetDescription", "Changed");

			Assert.Equal("abc", x.Text);
			Assert.True(viewer.ValidationMessages.ContainsKey("EBXCoordinate"));
			Assert.True(string.IsNullOrEmpty(Load<RailBridge>("BR-1").Description));
		}
	}
}
