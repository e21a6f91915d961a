/*
 * Runs one set of facts for each asset type whose applets share the same pattern of create,
 * lookup, viewer and update. Each derived class picks the applet and asset types and supplies the
 * folder, the link property name, two component type codes and the drop-down names. xUnit runs
 * every inherited fact once for each derived class. The component type name doubles as the
 * component ID, as the bind prefix and as part of each page name, so the derived classes must
 * follow that naming.
 */
using System.Linq;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Welririx.AssetManagement.Railway.Tests
{
	/// <summary>The asset jobs of an asset type whose applets follow the bridge's: create, look up, view and update.</summary>
	public abstract class RailAssetTests<TApplet, TLookup, TViewer, TAsset> : Host
		where TApplet : AssetManagementApplet where TLookup : AssetLookupBaseApplet
		where TViewer : AssetInfoViewerApplet where TAsset : Asset, new()
	{
		/// <summary>The asset's folder under ~/Railway.</summary>
		protected abstract string Folder { get; }
		/// <summary>The asset's component links and two component types of its prefix.</summary>
		protected abstract string Links { get; }
		/// <summary>
		/// WithLinks adds one link per code in this order, and the delete fact uses Codes[0] and
		/// Codes[1], so two codes are needed.
		/// </summary>
		protected abstract string[] Codes { get; }
		/// <summary>The drop-downs the create applet and the viewer fill.</summary>
		protected abstract string[] DropDowns { get; }

		/// <summary>
		/// For RailStation this gives binds such as "RailStation.ID" and the page
		/// "~/Railway/Station/RailStationAdd.aspx".
		/// </summary>
		string Comp { get { return typeof(TAsset).Name; } }

		/// <summary>
		/// Passing an applet lets the create job start from an existing asset, as in the copy fact;
		/// otherwise a fresh create applet is started.
		/// </summary>
		TAsset Create(string id, string description, Applet applet = null)
		{
			applet = applet ?? Start<TApplet>();
			Post(applet, Comp + ".ID", id, Comp + ".Description", description);
			Rule(applet, "OnNextFromCreateAsset");
			Rule(applet, "FinishRule");
			return Load<TAsset>(id);
		}

		ComponentCollection LinksOf(IAsset asset)
		{
			// Reads the member named by Links, such as RSTNLinkComponents, from the asset.
			return (ComponentCollection)Applet.GetMember(asset, Links);
		}

		TAsset WithLinks(string id)
		{
			TAsset asset = Create(id, "With components");
			foreach (string code in Codes)
			{
				// Each new item comes from the collection itself, and is added back only after its
				// component type is set.
				var link = (ILinkComponent)LinksOf(asset).NewItem();
				link.ComponentType.Code = code;
				LinksOf(asset).Add(link);
			}
			// The links are stored only by this Update; before it they exist only on the object in
			// memory.
			asset.Update();
			return asset;
		}

		string[] LinkCodes(string id)
		{
			// Reloads the asset so that the codes read are the stored ones, in stored order.
			return LinksOf(Load<TAsset>(id)).Cast<ILinkComponent>().Select(l => l.ComponentType.Code).ToArray();
		}

		[Fact]
		public void CreateStoresTheAssetAndOffersItsViewer()
		{
			var applet = Start<TApplet>();
			applet.RunInitialLoad();
			Assert.Equal(DropDowns, applet.DropDownItems.Keys);
			Post(applet, Comp + ".ID", "A-1", Comp + ".Description", "First", Comp + ".Ownership", "City");
			Rule(applet, "OnNextFromCreateAsset");
			Assert.Equal("~/Railway/" + Folder + "/" + Comp + "Add.aspx", Session.NextUrl);
			Rule(applet, "FinishRule");

			var status = (AssetManagementStatusApplet)Next();
			Assert.Equal("A-1", status.UnitID);
			Rule(status, "OpenInfoViewer");
			var viewer = (TViewer)Next();
			Assert.Equal("City", ((Asset)viewer.CompList.GetByID(Comp))["Ownership"]);
		}

		[Fact]
		public void LookupFindsByFieldAndOpensTheViewer()
		{
			Create("A-1", "First");
			Create("A-2", "Second");
			var lookup = Start<TLookup>();
			Post(lookup, Comp + ".Description", "second");
			Rule(lookup, "PerformSearch");
			var found = (IAsset)lookup.SearchResults.Single();
			Assert.Equal("A-2", found.ID);

			SelectRow(lookup, "gdSearch", "OpenSelected", found);
			Assert.Equal("~/Railway/" + Folder + "/" + Comp + "InfoViewer.aspx", Next().CurrentPageUrl);
		}

		[Fact]
		public void UpdateStoresChangesAndRefusesAnotherAssetsID()
		{
			Create("A-1", "First");
			var second = Create("A-2", "Second");
			var viewer = Start<TViewer>(second.AssetKey);
			viewer.RunInitialLoad();
			Assert.Equal(DropDowns, viewer.DropDownItems.Keys);
			Post(viewer, Comp + ".Description", "Renamed", Comp + ".AreaSizeUOM", "HA");
			Rule(viewer, "DefaultUpdateRule");
			// The unit of measure is posted as its code and stored unchanged.
			Assert.Equal("HA", Load<TAsset>("A-2")["AreaSizeUOM"]);

			Post(viewer, Comp + ".ID", "A-1");
			Rule(viewer, "DefaultUpdateRule");
			// A second asset's ID is refused on update, and the description renamed by the earlier
			// update stays.
			Assert.True(viewer.ValidationMessages.ContainsKey("EBUnitID"));
			Assert.Equal("Renamed", Load<TAsset>("A-2").Description);
		}

		[Fact]
		public void DuplicateIDIsRefusedOnNextAndOnFinish()
		{
			Create("A-1", "First");
			var applet = Start<TApplet>();
			Post(applet, Comp + ".ID", "A-1");
			Rule(applet, "OnNextFromCreateAsset");
			Assert.Equal("An asset with this ID already exists.", applet.ValidationMessages["EBUnitID"]);
			// A refused ID keeps the applet on the create page instead of moving on to the add
			// page.
			Assert.Equal("~/Railway/" + Folder + "/Create" + Comp + "Asset.aspx", applet.CurrentPageUrl);
			Rule(applet, "FinishRule");
			Assert.Single(applet.Messages);
			Assert.Single(new TAsset().Find(r => true));
		}

		[Fact]
		public void CreatingFromAnAssetCopiesItsComponentLinks()
		{
			var source = WithLinks("A-1");
			Create("A-2", "Copy", Start<TApplet>(source.AssetKey));
			// The copy gets the same codes in the same order, and the source keeps its own links.
			Assert.Equal(Codes, LinkCodes("A-2"));
			Assert.Equal(Codes, LinkCodes("A-1"));
		}

		[Fact]
		public void DeletingAComponentRowRemovesThatLink()
		{
			var asset = WithLinks("A-1");
			var viewer = Start<TViewer>(asset.AssetKey);
			var grid = new GridState(Comp + "." + Links);
			// Deleted rows are named by their link code, so for stations "PLAT" is deleted and
			// only "CANO" stays.
			grid.DeletedKeys.Add(Codes[0]);
			viewer.VContext.ControlValues["Grid1"] = grid;
			Assert.True(Rule(viewer, "DeleteGridData", "Grid1").IsSuccess);

			Assert.Equal(new[] { Codes[1] }, LinkCodes("A-1"));
		}
	}

	/// <summary>
	/// Stations use the Station folder and the RSTN link components.
	/// </summary>
	public class RailStationTests : RailAssetTests<RailStationApplet, LookupRailStation, RailStationInfoViewerApplet, RailStation>
	{
		protected override string Folder { get { return "Station"; } }
		protected override string Links { get { return "RSTNLinkComponents"; } }
		protected override string[] Codes { get { return new[] { "PLAT", "CANO" }; } }
		protected override string[] DropDowns { get { return new[] { "ddbAreaSizeUnitOfMeasure" }; } }
	}

	/// <summary>
	/// Yards use the Yard folder and the RYRD link components.
	/// </summary>
	public class RailYardTests : RailAssetTests<RailYardApplet, LookupRailYard, RailYardInfoViewerApplet, RailYard>
	{
		protected override string Folder { get { return "Yard"; } }
		protected override string Links { get { return "RYRDLinkComponents"; } }
		protected override string[] Codes { get { return new[] { "TRCK", "SWIT" }; } }
		protected override string[] DropDowns { get { return new[] { "ddbAreaSizeUnitOfMeasure" }; } }
	}
}
