<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Railway.CreateRailSignalAsset" %>
<html><head><title>Create rail signal</title></head>
<body><form method="post">
<w:GroupBox id="GroupBox2" runat="server">
<w:EditBox id="EBAssetDescription" runat="server" Caption="Description" Bind="RailSignal.Description" />
<w:EditBox id="EBUnitID" runat="server" Caption="ID" Bind="RailSignal.ID" Required="true" />
<w:EditBox id="EBZCoordinate" runat="server" Caption="Z coordinate" Bind="RailSignal.ZCoordinate" />
<w:EditBox id="EBYCoordinate" runat="server" Caption="Y coordinate" Bind="RailSignal.YCoordinate" />
<w:EditBox id="EBXCoordinate" runat="server" Caption="X coordinate" Bind="RailSignal.XCoordinate" />
<w:EditBox id="EBParcel" runat="server" Caption="Parcel" Bind="RailSignal.Parcel" />
<w:EditBox id="EBMapNumber" runat="server" Caption="Map number" Bind="RailSignal.MapNumber" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailSignal.Location" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailSignal.District" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailSignal.SubArea" />
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailSignal.Area" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailSignal.Address" />
<w:EditBox id="EBPosition" runat="server" Caption="Position" Bind="RailSignal.Position" />
</w:GroupBox>
<w:GroupBox id="GroupBox1" runat="server" />
<w:NavigationBar id="NavigationBar1" runat="server" />
<w:UCCBindOverride id="uccBindOverride1" runat="server" />
<w:NavigationBar id="NBCreateAsset" runat="server">
<w:Button id="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
