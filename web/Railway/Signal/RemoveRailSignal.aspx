<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Railway.RemoveRailSignal" %>
<html><head><title>Remove rail signal</title></head>
<body><form method="post">
<w:GroupArea id="GroupArea1" runat="server" Caption="Removal">
<w:EditBox id="ebAssetID" runat="server" Caption="ID" Bind="RailSignal.ID" Required="true" />
<w:EditBox id="ebRemovalDate" runat="server" Caption="Removal date" Bind="RailSignal.ExpireDate" Required="true" />
</w:GroupArea>
<w:GroupArea id="gaAssetInformation" runat="server" Caption="Signal">
<w:EditBox id="ebAddress" runat="server" Caption="Address key" Bind="RailSignal.AddressKey" ReadOnly="true" />
<w:EditBox id="ebPosition" runat="server" Caption="Position" Bind="RailSignal.Position" ReadOnly="true" />
<w:EditBox id="ebInstalledDate" runat="server" Caption="Installed date" Bind="RailSignal.InstalledDate" ReadOnly="true" />
</w:GroupArea>
<w:GroupArea id="gaAssetInventory" runat="server" Caption="Inventory">
<w:EditBox id="ebServiceStatus" runat="server" Caption="Service status" Bind="RailSignal.ServiceStatus" />
</w:GroupArea>
<w:GroupArea id="gaUsageReading" runat="server" Caption="Usage reading">
<w:EditBox id="ebReading" runat="server" Caption="Reading" />
<w:TextTemplate id="ttRecordZeroReading" runat="server">Record a zero reading</w:TextTemplate>
<w:CheckBox id="chkZeroReading" runat="server" />
</w:GroupArea>
<w:NavigationBar id="nbRemoveAsset" runat="server">
<w:Button id="btnRemove" runat="server" Text="Remove" Rule="RemoveRule" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
