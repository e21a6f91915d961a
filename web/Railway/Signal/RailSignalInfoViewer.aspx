<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Railway.RailSignalInfoViewer" %>
<html><head><title>Rail signal</title></head>
<body><form method="post">
<w:GroupBox id="GroupBox1" runat="server">
<w:EditBox id="EBAssetDescription" runat="server" Caption="Description" Bind="RailSignal.Description" />
<w:EditBox id="EBUnitID" runat="server" Caption="ID" Bind="RailSignal.ID" Required="true" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailSignal.Address" Rule="OnAddressPopupClosed" />
<w:EditBox id="EBPosition" runat="server" Caption="Position" Bind="RailSignal.Position" />
</w:GroupBox>
<w:TabPane id="TPViewer" runat="server">
<w:TabPage id="Location" runat="server" Title="Location" Method="Rule_swpLocation" />
<w:TabPage id="Cabinet" runat="server" Title="Cabinet" Method="Rule_swpCabinet" />
<w:TabPage id="Associated" runat="server" Title="Associated" Method="Rule_swpAssociated" />
<w:TabPage id="NamePlate" runat="server" Title="Name plates" Method="Rule_swpNamePlate" />
<w:TabPage id="PerfInds" runat="server" Title="Performance" Method="Rule_swpPerfInds" />
<w:TabPage id="History" runat="server" Title="History" Method="Rule_swpHistory" />
<w:TabPage id="Attach" runat="server" Title="Attachments" Method="Rule_swpAttach" />
<w:TabPage id="Comments" runat="server" Title="Comments" Method="Rule_swpComments" />
</w:TabPane>
<w:NavigationBar id="NavigationBar1" runat="server">
<w:Button id="btnUpdate" runat="server" Text="Update" Rule="PreUpdateRule" />
<w:Button id="btnCreateServInsp" runat="server" Text="Create service inspection" Rule="CreateServiceInspection" />
<w:Button id="btnCreateLike" runat="server" Text="Create like this" Rule="CreateAssetLike" />
</w:NavigationBar>
</form></body></html>
