<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Railway.ExchangeRailSignal" %>
<html><head><title>Exchange rail signals</title></head>
<body><form method="post">
<w:GroupArea id="ExchangeAssetInformationGroupArea" runat="server" Caption="Exchange">
<w:EditBox id="ebExchangeDate" runat="server" Caption="Exchange date" Bind="InstallableSignal.InstalledDate" Required="true" />
</w:GroupArea>
<w:GroupArea id="ExchangeRemovedAssetGroupArea" runat="server" Caption="Signal removed">
<w:EditBox id="ebRemovableAssetId" runat="server" Caption="ID" Bind="RemovableSignal.ID" Required="true" />
<w:EditBox id="ebRemovableAssetServiceStatus" runat="server" Caption="Service status" Bind="RemovableSignal.ServiceStatus" />
<w:EditBox id="ebRemovableAssetAddress" runat="server" Caption="Address key" Bind="RemovableSignal.AddressKey" ReadOnly="true" />
<w:EditBox id="ebRemovableAssetPosition" runat="server" Caption="Position" Bind="RemovableSignal.Position" ReadOnly="true" />
<w:EditBox id="ebInstalledDate" runat="server" Caption="Installed date" Bind="RemovableSignal.InstalledDate" ReadOnly="true" />
<w:EditBox id="ebRemovableAssetReading" runat="server" Caption="Reading" />
<w:TextTemplate id="ttEstimateReading" runat="server">Estimated reading</w:TextTemplate>
<w:TextTemplate id="ttOldAssetRecordZeroReading" runat="server">Record a zero reading</w:TextTemplate>
<w:CheckBox id="chkRemovableAssetZeroReading" runat="server" />
</w:GroupArea>
<w:GroupArea id="ExchangeInstalledAssetGroupArea" runat="server" Caption="Signal installed">
<w:EditBox id="ebInstallableAssetId" runat="server" Caption="ID" Bind="InstallableSignal.ID" Required="true" />
<w:EditBox id="ebInstallableServiceStatus" runat="server" Caption="Service status" Bind="InstallableSignal.ServiceStatus" />
<w:EditBox id="ebInstallableAssetReading" runat="server" Caption="Reading" />
<w:TextTemplate id="ttRecordZeroReading" runat="server">Record a zero reading</w:TextTemplate>
<w:CheckBox id="chkInstallableAssetZeroReading" runat="server" />
</w:GroupArea>
<w:NavigationBar id="nbExchangeRailSignal" runat="server">
<w:Button id="btnExchange" runat="server" Text="Exchange" Rule="ExchangeRule" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
