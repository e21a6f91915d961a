<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Railway.RailCrossingInfoViewer" %>
<html><head><title>Rail crossing</title></head>
<body><form method="post">
<w:GroupBox id="GroupBox1" runat="server">
<w:EditBox id="EBAssetDescription" runat="server" Caption="Description" Bind="RailCrossing.Description" />
<w:EditBox id="EBUnitID" runat="server" Caption="ID" Bind="RailCrossing.ID" Required="true" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailCrossing.Address" />
</w:GroupBox>
<w:UCCBindOverride id="uccBindOverride1" runat="server" />
<w:TabPane id="TPViewer" runat="server">
<w:TabPage id="Location" runat="server" Title="Location" Method="Rule_swpLocation" />
<w:TabPage id="Associated" runat="server" Title="Associated" Method="Rule_swpAssociated" />
<w:TabPage id="Attach" runat="server" Title="Attachments" Method="Rule_swpAttach" />
<w:TabPage id="Comments" runat="server" Title="Comments" Method="Rule_swpComments" />
</w:TabPane>
<w:NavigationBar id="NavigationBar1" runat="server">
<w:Button id="btnUpdate" runat="server" Text="Update" Rule="DefaultUpdateRule" />
<w:Button id="btnCreateServInsp" runat="server" Text="Create service inspection" Rule="CreateServiceInspection" />
<w:Button id="btnCreateLike" runat="server" Text="Create like this" Rule="CreateAssetLike" />
</w:NavigationBar>
</form></body></html>
