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
			Assert.Equal("~/Railway/Appurtenance/RailAppurtenanceAdd.aspx", Session.NextUrl);
			Assert.True(Rule(applet, "FinishRule").IsSuccess);

			var status = (AssetManagementStatusApplet)Next();
			Assert.Equal("AP-1", status.UnitID);
			Rule(status, "OpenInfoViewer");
			var viewer = (RailAppurtenanceInfoViewerApplet)Next();
			Assert.Equal("~/Railway/Appurtenance/RailAppurtenanceInfoViewer.aspx", viewer.CurrentPageUrl);
			Assert.Equal("4", ((RailAppurtenance)viewer.CompList.GetByID("RailAppurtenance"))["Length"]);
			Assert.Equal(90, Load<RailAppurtenance>("AP-1").AssetType.AssetType);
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
			Rule(applet, "FinishRule");
			Assert.Single(applet.Messages);
			Assert.Single(new RailAppurtenance().Find(r => true));
		}
	}
}
