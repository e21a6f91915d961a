/*
 * Drives the rail signal applets through Host the way a user would, posting bound field values,
 * running named rules and following each applet to the next one. Create and Installed build stored
 * signals, and ShownAfter runs a job's rule and returns the signal that the follow-on viewer
 * shows. Together the facts cover create, lookup, moving a signal between locations, install,
 * exchange, remove, duplicate IDs and the position rules at an address. Each fact builds the
 * signals it needs, so none of them relies on another having run first.
 */
using System.Linq;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Welririx.AssetManagement.Railway.Tests
{
	public class RailSignalTests : Host
	{
		/// <summary>
		/// Runs the whole create job and returns the signal reloaded by its ID. bindAndValue
		/// continues the bind/value pairs after ID and Description, as in Create("SG-1", "Home
		/// signal", "RailSignal.Area", "EAST"). Neither rule's result is checked here, so a refused
		/// create only shows up through what Load returns.
		/// </summary>
		RailSignal Create(string id, string description, params string[] bindAndValue)
		{
			var applet = Start<RailSignalApplet>();
			Assert.True(applet.RunInitialLoad().IsSuccess);
			Post(applet, "RailSignal.ID", id, "RailSignal.Description", description);
			Post(applet, bindAndValue);
			Rule(applet, "OnNextFromCreateAsset");
			Rule(applet, "FinishRule");
			return Load<RailSignal>(id);
		}

		/// <summary>
		/// Puts a new signal at the given position of address key 11 with a fixed install date and
		/// status. It asserts success, so a fact that needs an occupied position fails here rather
		/// than later.
		/// </summary>
		RailSignal Installed(string id, string position)
		{
			var signal = Create(id, "Signal " + id);
			Assert.True(signal.Install("2024-01-15", "In service", 11, position).IsSuccess);
			return signal;
		}

		/// <summary>
		/// The job's rule must succeed and hand over to a status applet, whose OpenInfoViewer moves
		/// on to the viewer. The signal returned is the RailSignal component of that viewer, so it
		/// reflects what the job stored.
		/// </summary>
		IRailSignal ShownAfter(Applet job, string rule)
		{
			Assert.True(Rule(job, rule).IsSuccess);
			Rule(Next(), "OpenInfoViewer");
			return (IRailSignal)Next().CompList.GetByID("RailSignal");
		}

		[Fact]
		public void CreateStoresTheSignalAndOffersItsViewer()
		{
			var applet = Start<RailSignalApplet>();
			applet.RunInitialLoad();
			// The keys are compared as an ordered sequence, so adding or reordering a drop-down
			// breaks this assertion.
			Assert.Equal(new[] { "ddbExpLifeUOM", "ddbMtbfUOM" }, applet.DropDownItems.Keys);
			Post(applet, "RailSignal.ID", "SG-1", "RailSignal.Description", "Home signal");
			Rule(applet, "OnNextFromCreateAsset");
			Assert.Equal("~/Railway/Signal/RailSignalAdd.aspx", Session.NextUrl);
			Post(applet, "RailSignal.CabinetType", "Steel");
			Rule(applet, "FinishRule");

			var status = (AssetManagementStatusApplet)Next();
			Assert.Equal("SG-1", status.UnitID);
			Rule(status, "OpenInfoViewer");
			var viewer = (RailSignalInfoViewerApplet)Next();
			Assert.Equal("~/Railway/Signal/RailSignalInfoViewer.aspx", viewer.CurrentPageUrl);
			var signal = (IRailSignal)viewer.CompList.GetByID("RailSignal");
			// The asset type is set by the create job itself, since it is never posted.
			Assert.Equal(93, signal.AssetType.AssetType);
			Assert.Equal("Steel", signal["CabinetType"]);
		}

		[Fact]
		public void LookupFindsByFieldAndOpensTheViewer()
		{
			Create("SG-1", "Home signal");
			Create("SG-2", "Distant signal");
			var lookup = Start<LookupRailSignal>();
			Assert.Equal("~/Railway/Signal/RailSignalLookup.ascx", lookup.UserControlPath);
			// "distant" matches only "Distant signal", so the search is by part of the field and
			// ignores case; Single fails if "Home signal" is matched too.
			Post(lookup, "IRailSignal.Description", "distant");
			Rule(lookup, "PerformSearch");
			var found = (IRailSignal)lookup.SearchResults.Single();
			Assert.Equal("SG-2", found.ID);

			SelectRow(lookup, "gdSearch", "OpenSelected", found);
			Assert.Equal("~/Railway/Signal/RailSignalInfoViewer.aspx", Next().CurrentPageUrl);
		}

		[Fact]
		public void MovingASignalWithoutLocationOffersTheStoredLocation()
		{
			var signal = Create("SG-1", "Home signal");
			var viewer = Start<RailSignalInfoViewerApplet>(signal.AssetKey);
			Post(viewer, "RailSignal.AddressKey", "12");
			Rule(viewer, "PreUpdateRule");
			Assert.Equal("~/Railway/../AssetManagementApplet/AssetLocationInfoPopup.aspx", Session.NextUrl);
			// Posting a new address key alone does not store it, because PreUpdateRule first asks
			// through the popup.
			Assert.NotEqual(12, Load<RailSignal>("SG-1").AddressKey);

			// Answering Yes stores address 12 and also copies its street, area and X coordinate
			// onto the signal, which had no location of its own.
			Rule(viewer, "OnAssetLocationInfoPopupYes");
			Assert.Equal("~/Railway/Signal/RailSignalInfoViewer.aspx", Session.NextUrl);
			var stored = Load<RailSignal>("SG-1");
			Assert.Equal("Yard Lane", stored.Address["StreetName"]);
			Assert.Equal("SOUTH", stored.Area.Code);
			Assert.Equal(3000, stored.XCoordinate);
		}

		[Fact]
		public void MovingASignalWithAnotherLocationKeepsItAndFillsTheBlanks()
		{
			var signal = Create("SG-1", "Home signal", "RailSignal.Area", "EAST");
			var viewer = Start<RailSignalInfoViewerApplet>(signal.AssetKey);
			Post(viewer, "RailSignal.AddressKey", "12");
			Rule(viewer, "PreUpdateRule");
			// A signal that already has an area gets the second popup instead of the first.
			Assert.Equal("~/Railway/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", Session.NextUrl);

			// Button1 stores the new address key but keeps the signal's own area EAST, and fills
			// only the district, which was blank.
			Rule(viewer, "OnAssetLocationInfoPopup2Button1");
			var stored = Load<RailSignal>("SG-1");
			Assert.Equal(12, stored.AddressKey);
			Assert.Equal("EAST", stored.Area.Code);
			Assert.Equal("YARD", stored.District.Code);
		}

		[Fact]
		public void ChoosingAStoredAddressRunsTheViewersRuleAndUpdateStoresTheSignalThere()
		{
			var viewer = Start<RailSignalInfoViewerApplet>(Create("SG-1", "Home signal").AssetKey);
			var position = new EditBox { ID = "EBPosition", Bind = "RailSignal.Position" };
			// The address control's rule is taken from the viewer page's markup. It runs only once
			// the page pre-renders, so the page and the position box must exist first.
			viewer.Page = new ShownPage { Applet = viewer };
			viewer.Page.Controls.Add(position);
			var pick = new Welririx.Property.AddressControl { ID = "uccAddress", Bind = "RailSignal.Address", Rule = ViewAttribute("Signal/RailSignalInfoViewer.aspx", "uccAddress", "Rule") };
			viewer.VContext.ControlValues["uccAddress"] = "11";
			string arg = "";
			// A null result means picking address 11 did nothing at once; the effect shows only
			// after Show, when Position becomes required.
			Assert.Null(pick.PrepareEvent("@pick", ref arg, viewer));
			((ShownPage)viewer.Page).Show();
			Assert.True(position.Required);
			Assert.Empty(viewer.Messages);

			Post(viewer, "RailSignal.Position", "1");
			Rule(viewer, "PreUpdateRule");
			Rule(viewer, "OnAssetLocationInfoPopupYes");
			Assert.Equal((11, "1"), (Load<RailSignal>("SG-1").AddressKey, Load<RailSignal>("SG-1").Position));
		}

		/// <summary>A page whose commands run as it would render.</summary>
		class ShownPage : Page
		{
			/// <summary>
			/// Exposes the page's pre-render step, so a fact can trigger the commands queued by
			/// controls.
			/// </summary>
			public void Show() { OnPreRender(System.EventArgs.Empty); }
		}

		[Fact]
		public void InstallPutsTheSignalAtAPositionOfAnAddress()
		{
			Create("SG-1", "Home signal");
			var install = Start<InstallRailSignalApplet>();
			Assert.Equal("~/Railway/Signal/InstallRailSignal.aspx", Session.NextUrl);
			Post(install, "RailSignal.ID", "SG-9");
			Rule(install, "InstallRule");
			// An unknown ID gives a validation message on the ID box instead of an install.
			Assert.Equal("No asset has this ID.", install.ValidationMessages["ebAssetId"]);

			Post(install, "RailSignal.ID", "SG-1", "RailSignal.InstalledDate", "2024-05-01", "RailSignal.ServiceStatus", "In service",
				"RailSignal.AddressKey", "11", "RailSignal.Position", "2");
			// The same applet is reused, so the second InstallRule runs with the corrected ID and
			// the install fields.
			var shown = ShownAfter(install, "InstallRule");
			Assert.Equal(("2024-05-01", "In service", 11, "2"), (shown.InstalledDate, shown.ServiceStatus, shown.AddressKey, shown.Position));
		}

		[Fact]
		public void ExchangeRemovesOneSignalAndInstallsTheOtherInItsPlace()
		{
			Installed("SG-1", "1");
			Create("SG-2", "Spare signal");
			var exchange = Start<ExchangeRailSignalApplet>();
			Post(exchange, "InstallableSignal.InstalledDate", "2024-06-01", "RemovableSignal.ID", "SG-1", "RemovableSignal.ServiceStatus", "Removed",
				"InstallableSignal.ID", "SG-2", "InstallableSignal.ServiceStatus", "In service");
			var shown = ShownAfter(exchange, "ExchangeRule");
			// SG-2 takes the removed signal's address 11 and position "1", with the exchange's
			// install date.
			Assert.Equal(("SG-2", "2024-06-01", 11, "1"), (shown.ID, shown.InstalledDate, shown.AddressKey, shown.Position));
			var removed = Load<RailSignal>("SG-1");
			// The exchange date becomes SG-1's expire date, and its position is cleared.
			Assert.Equal(("2024-06-01", "Removed", ""), (removed.ExpireDate, removed.ServiceStatus, removed.Position));
			Assert.NotEqual(11, removed.AddressKey);
		}

		[Fact]
		public void RemoveRecordsTheRemovalAndFreesThePosition()
		{
			Installed("SG-1", "1");
			var remove = Start<RemoveRailSignalApplet>();
			Post(remove, "RailSignal.ID", "SG-1", "RailSignal.ExpireDate", "2024-07-01", "RailSignal.ServiceStatus", "Removed");
			var shown = ShownAfter(remove, "RemoveRule");
			Assert.Equal(("2024-07-01", "Removed", "", 0), (shown.ExpireDate, shown.ServiceStatus, shown.Position, shown.AddressKey));
			// This install reuses position "1" at address 11, which Installed asserts only
			// succeeds because the removal freed it.
			Installed("SG-2", "1");
			Assert.Equal(2, new Welririx.Property.Address().Find(r => true).Count);
			// Reinstalling a removed signal clears the expire date that the removal set.
			Assert.True(Load<RailSignal>("SG-1").Install("2024-08-01", "In service", 11, "2").IsSuccess);
			Assert.Equal("", Load<RailSignal>("SG-1").ExpireDate);
		}

		[Fact]
		public void DuplicateIDIsRefusedOnCreateAndOnUpdate()
		{
			Create("SG-1", "First");
			var applet = Start<RailSignalApplet>();
			Post(applet, "RailSignal.ID", "SG-1");
			Rule(applet, "OnNextFromCreateAsset");
			Assert.Equal("An asset with this ID already exists.", applet.ValidationMessages["EBUnitID"]);
			Rule(applet, "FinishRule");
			// FinishRule after a refused next adds one message and stores nothing, so only the
			// first SG-1 exists.
			Assert.Single(applet.Messages);
			Assert.Single(new RailSignal().Find(r => true));

			var second = Create("SG-2", "Second");
			var viewer = Start<RailSignalInfoViewerApplet>(second.AssetKey);
			Post(viewer, "RailSignal.ID", "SG-1");
			Rule(viewer, "PreUpdateRule");
			Assert.True(viewer.ValidationMessages.ContainsKey("EBUnitID"));
			// The whole update is refused, so the description stays as created.
			Assert.Equal("Second", Load<RailSignal>("SG-2").Description);
		}

		[Fact]
		public void PositionRulesRefuseMissingTooHighTakenAndNonNumericPositions()
		{
			Installed("SG-1", "1");
			var second = Create("SG-2", "Second");
			second.AddressKey = 11;
			// Each refused position gives its own result code: blank, too high for address 11,
			// already taken by SG-1, and not a number.
			foreach (var refused in new[] { ("", 4610003), ("3", 4610004), ("1", 4610005), ("x", 4610006) })
			{
				second.Position = refused.Item1;
				Assert.Equal(refused.Item2, second.Update().Code);
			}
			var third = new RailSignal { ID = "SG-3", AddressKey = 11 };
			// Adding a signal at an address without a position is refused with the same code as
			// updating one.
			Assert.Equal(4610003, third.AddAsset().Code);

			var viewer = Start<RailSignalInfoViewerApplet>(second.AssetKey);
			Post(viewer, "RailSignal.AddressKey", "11");
			// Through the viewer the same rule shows up as a message on the position box, and the
			// address is not stored.
			Rule(viewer, "DefaultUpdateRule");
			Assert.Equal("A position is required at this address.", viewer.ValidationMessages["EBPosition"]);
			Assert.NotEqual(11, Load<RailSignal>("SG-2").AddressKey);
		}
	}
}
