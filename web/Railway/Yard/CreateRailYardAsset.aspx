<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Railway.CreateRailYardAsset" %>
<html><head><title>Create rail yard</title></head>
<body><form method="post">
<w:GroupBox id="GroupBox2" runat="server">
<w:EditBox id="EBAssetDescription" runat="server" Caption="Description" Bind="RailYard.Description" />
<w:EditBox id="EBUnitID" runat="server" Caption="ID" Bind="RailYard.ID" Required="true" />
<w:EditBox id="EBZCoordinate" runat="server" Caption="Z coordinate" Bind="RailYard.ZCoordinate" />
<w:EditBox id="EBYCoordinate" runat="server" Caption="Y coordinate" Bind="RailYard.YCoordinate" />
<w:EditBox id="EBXCoordinate" runat="server" Caption="X coordinate" Bind="RailYard.XCoordinate" />
<w:EditBox id="EBParcel" runat="server" Caption="Parcel" Bind="RailYard.Parcel" />
<w:EditBox id="EBMapNumber" runat="server" Caption="Map number" Bind="RailYard.MapNumber" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailYard.Location" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailYard.District" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailYard.SubArea" />
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailYard.Area" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailYard.Address" />
</w:GroupBox>
<w:GroupBox id="GroupBox1" runat="server" />
<w:NavigationBar id="NavigationBar1" runat="server" />
<w:UCCBindOverride id="uccBindOverride1" runat="server" />
<w:NavigationBar id="NBCreateAsset" runat="server">
<w:Button id="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
