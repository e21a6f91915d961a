<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Railway.CreateRailAppurtenanceAsset" %>
<html><head><title>Create rail appurtenance</title></head>
<body><form method="post">
<w:GroupBox id="GroupBox2" runat="server">
<w:EditBox id="EBAssetDescription" runat="server" Caption="Description" Bind="RailAppurtenance.Description" />
<w:EditBox id="EBUnitID" runat="server" Caption="ID" Bind="RailAppurtenance.ID" Required="true" />
<w:EditBox id="EBZCoordinate" runat="server" Caption="Z coordinate" Bind="RailAppurtenance.ZCoordinate" />
<w:EditBox id="EBYCoordinate" runat="server" Caption="Y coordinate" Bind="RailAppurtenance.YCoordinate" />
<w:EditBox id="EBXCoordinate" runat="server" Caption="X coordinate" Bind="RailAppurtenance.XCoordinate" />
<w:EditBox id="EBParcel" runat="server" Caption="Parcel" Bind="RailAppurtenance.Parcel" />
<w:EditBox id="EBMapNumber" runat="server" Caption="Map number" Bind="RailAppurtenance.MapNumber" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailAppurtenance.Location" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailAppurtenance.District" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailAppurtenance.SubArea" />
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailAppurtenance.Area" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailAppurtenance.Address" />
</w:GroupBox>
<w:GroupBox id="GroupBox1" runat="server" />
<w:NavigationBar id="NavigationBar1" runat="server" />
<w:UCCBindOverride id="uccBindOverride1" runat="server" />
<w:NavigationBar id="NBCreateAsset" runat="server">
<w:Button id="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
