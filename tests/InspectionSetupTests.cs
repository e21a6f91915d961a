/*
 * Runs the inspection-type setup applets as the pages do, through the Host helpers. Each test
 * starts applets, posts grid rows with AddRow or SelectRow, runs the rule a button would name, and
 * follows Next() to the applet the session opens. The setup applet's Types and Observations lists
 * and the pop-ups it opens all read the same store, which the Host constructor resets for each
 * test, so a row added in one applet is read back through another. The tests cover the chain from
 * type to observation to severity, listing by asset type, child rows going with their parent, and
 * refused empty or cleared codes.
 */
using System.Linq;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Welririx.AssetManagement.Railway.Tests
{
	public class InspectionSetupTests : Host
	{
		[Fact]
		public void DefinesATypeWithAnObservationAndASeverity()
		{
			var setup = Start<XINGInspectionTypeApplet>();
			AddRow(setup, "gdTypes", "AddType", "Code", "VIS", "Description", "Visual");
			// Selecting the added type gives the observation pop-up its parent. The Types list
			// holds only this one row, so Single() picks it.
			SelectRow(setup, "gdTypes", "SelectType", setup.Types.Single());

			Rule(setup, "OpenObservations");
			// OpenObservations sets the session's next applet, and Next() returns it. The cast
			// fails the test if some other applet was opened.
			var observations = (XINGServiceInspTypeObsInfoApplet)Next();
			AddRow(observations, "gdList", "AddRow", "ObservationCode", "CRK", "Description", "Crack");
			Rule(observations, "Close");

			// The severity pop-up needs a chosen observation. The observation added in the pop-up
			// now shows in the setup applet's Observations list, so it is selected back there.
			SelectRow(setup, "gdObservations", "SelectObservation", setup.Observations.Single());
			Rule(setup, "OpenSeverities");
			var severities = (XINGServiceInspTypeObsSevInfoApplet)Next();
			AddRow(severities, "gdList", "AddRow", "SeverityCode", "HIGH", "Description", "High");

			// The rows are read back through the type's Observations and Severities collections.
			// This shows each row was linked to its selected parent, not only stored. The crossing
			// tests expect the same AssetType number for a stored crossing.
			var type = (XINGServiceInspectionType)setup.Types.Single();
			Assert.Equal(91, type.AssetType);
			var obs = (ServiceInspectionTypeObservation)type.Observations[0];
			Assert.Equal("CRK", obs.ObservationCode);
			Assert.Equal("HIGH", ((ServiceInspectionTypeObSeverity)obs.Severities[0]).SeverityCode);
		}

		[Fact]
		public void TypesAreListedForTheirOwnAssetTypeAndAnEmptyCodeIsRefused()
		{
			var bridges = Start<RBRInspectionTypeApplet>();
			// A row with an empty Code is refused with a validation message keyed by the grid id.
			// The later check, that Single() finds only the VIS row, shows the refused row was
			// never stored.
			AddRow(bridges, "gdTypes", "AddType", "Code", "", "Description", "No code");
			Assert.True(bridges.ValidationMessages.ContainsKey("gdTypes"));
			AddRow(bridges, "gdTypes", "AddType", "Code", "VIS", "Description", "Bridge visual");
			// The yard applet adds the same code, VIS. Each applet's Types list holds only its own
			// row, so equal codes under different applets do not clash.
			var yards = Start<RYRDInspectionTypeApplet>();
			AddRow(yards, "gdTypes", "AddType", "Code", "VIS", "Description", "Yard visual");

			Assert.Equal("Bridge visual", bridges.Types.Single()["Description"]);
			Assert.Equal("Yard visual", yards.Types.Single()["Description"]);
		}

		[Fact]
		public void ChildRowsFollowTheirParentAndGoWithIt()
		{
			var setup = Start<RBRInspectionTypeApplet>();
			AddRow(setup, "gdTypes", "AddType", "Code", "A");
			AddRow(setup, "gdTypes", "AddType", "Code", "B");
			var a = (ServiceInspectionType)setup.Types.First(t => t["Code"].Equals("A"));
			// The index applet is started with type A's key through InspectionType, and the second
			// one with B's KeyValue. B's list stays empty, so each index applet lists only the
			// rows for the key it was started with.
			var indexes = Start<RBRServiceInspIndexInfoApplet>(a.InspectionType);
			AddRow(indexes, "gdList", "AddRow", "IndexCode", "CI");
			var other = Start<RBRServiceInspIndexInfoApplet>(setup.Types.First(t => t["Code"].Equals("B")).KeyValue);
			Assert.Empty(other.Rows);
			Assert.Single(indexes.Rows);

			// Deleting type A through the grid must take its index row with it. The Find over
			// every stored index row then returns nothing.
			SelectRow(setup, "gdTypes", "DeleteType", a);
			Assert.Empty(new RBRServiceInspectionTypeIndex().Find(r => true));
		}

		[Fact]
		public void AnEditedTypeKeepsItsCode()
		{
			var setup = Start<XINGInspectionTypeApplet>();
			AddRow(setup, "gdTypes", "AddType", "Code", "VIS");
			var form = Start<XINGServInspTypeDetailApplet>(setup.Types.Single().KeyValue);
			// The detail form is given a page holding a required edit box bound to InspType.Code.
			// This lets the cleared value that is posted fail validation on Save under the control
			// id ebCode.
			form.Page.Applet = form;
			form.Page.Controls.Add(new EditBox { ID = "ebCode", Bind = "InspType.Code", Required = true });
			Post(form, "InspType.Code", "");
			Rule(form, "Save");

			// The stored code is still VIS after the refused save, and the message is the one the
			// required box gives.
			Assert.Equal("VIS", setup.Types.Single()["Code"]);
			Assert.Equal("Required.", form.ValidationMessages["ebCode"]);
		}

		[Fact]
		public void ANewDetailPageFromAnObservationIsLinkedAndListedForItsPrefixOnly()
		{
			var setup = Start<XINGInspectionTypeApplet>();
			AddRow(setup, "gdTypes", "AddType", "Code", "VIS");
			var type = (ServiceInspectionType)setup.Types.Single();
			var observations = Start<XINGServiceInspTypeObsInfoApplet>(type.KeyValue);
			AddRow(observations, "gdList", "AddRow", "ObservationCode", "CRK");
			// Opening an observation row leads first to a search applet. Cancelling the search
			// moves on to a create applet for a new detail page, which Next() returns.
			SelectRow(observations, "gdList", "OpenRow", observations.Rows.Single());
			Rule(Next(), "CancelSearch");
			var create = Next();
			Post(create, "ServiceInspDetail.Code", "GAUGE");
			Rule(create, "Save");

			// The saved detail is reached through the type's Details. It must also be the detail
			// named by the observation row's DetailKey.
			var detail = ((ServiceInspectionTypeDetail)type.Details[0]).Detail;
			Assert.Equal("GAUGE", detail["Code"]);
			Assert.Equal(detail.KeyValue, observations.Rows.Single()["DetailKey"]);
			var crossings = Start<XINGServiceDetailPageSelectApplet>();
			var bridges = Start<RBRServiceDetailPageSelectApplet>();
			// Both select applets search every detail page. Only the crossing one lists the page
			// made under a crossing type; the bridge one finds nothing.
			Rule(crossings, "PerformSearch");
			Rule(bridges, "PerformSearch");
			Assert.Single(crossings.SearchResults);
			Assert.Empty(bridges.SearchResults);
		}

		[Fact]
		public void ChoosingATypeFromTheListDropsTheChosenObservation()
		{
			var setup = Start<RBRInspectionTypeApplet>();
			AddRow(setup, "gdTypes", "AddType", "Code", "A");
			SelectRow(setup, "gdTypes", "SelectType", setup.Types.Single());
			AddRow(Start<RBRServiceInspTypeObsInfoApplet>(setup.Types.Single().KeyValue), "gdList", "AddRow", "ObservationCode", "CRK");
			SelectRow(setup, "gdObservations", "SelectObservation", setup.Observations.Single());
			Rule(setup, "OpenTypeList");
			// Reopening the type from the type list selects it again. After that, the observation
			// component held under ServInspTypeObs must have a null key.
			SelectRow(Next(), "gdList", "OpenRow", setup.Types.Single());

			Assert.Null(((Component)setup.CompList.GetByID("ServInspTypeObs")).KeyValue);
		}
	}
}
