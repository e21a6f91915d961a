<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Railway.InstallRailSignal" %>
<html><head><title>Install rail signal</title></head>
<body><form method="post">
<w:GroupArea id="gaContainer" runat="server">
<w:GroupArea id="gaAssetInformation" runat="server" Caption="Signal">
<w:EditBox id="ebAssetId" runat="server" Caption="ID" Bind="RailSignal.ID" Required="true" />
<w:EditBox id="ebInstalledDate" runat="server" Caption="Installed date" Bind="RailSignal.InstalledDate" Required="true" />
</w:GroupArea>
<w:GroupArea id="gaAssetInventory" runat="server" Caption="Inventory">
<w:EditBox id="ebServiceStatus" runat="server" Caption="Service status" Bind="RailSignal.ServiceStatus" />
<w:EditBox id="ebAddressKey" runat="server" Caption="Address key" Bind="RailSignal.AddressKey" />
<w:EditBox id="ebPosition" runat="server" Caption="Position" Bind="RailSignal.Position" />
<w:Label id="lblAddress" runat="server" Text="Address" />
<p:AddressControl id="AddressControl" runat="server" Bind="RailSignal.Address" ReadOnly="true" />
</w:GroupArea>
<w:GroupArea id="gaUsageReading" runat="server" Caption="Usage reading">
<w:EditBox id="ebReading" runat="server" Caption="Reading" />
<w:TextTemplate id="ttRecordZeroReading" runat="server">Record a zero reading</w:TextTemplate>
<w:CheckBox id="chkZeroReading" runat="server" />
</w:GroupArea>
</w:GroupArea>
<w:NavigationBar id="nbInstallAsset" runat="server">
<w:Button id="btnInstall" runat="server" Text="Install" Rule="InstallRule" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
