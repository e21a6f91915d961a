<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RailDefnPopup" %>
<w:SearchGridLayout id="AssetPopup" runat="server" Bind="Search" Moniker="Welririx.AssetManagement.Railway.Rail">
<w:GroupBox id="GroupBox1" runat="server" Caption="Rails">
<w:EditBox id="ebID" runat="server" Caption="ID" Bind="Search.ID" />
<w:EditBox id="ebDescription" runat="server" Caption="Description" Bind="Search.Description" />
<w:CheckBox id="ckEffectiveOnly" runat="server" Caption="Effective only" />
</w:GroupBox>
<w:NavigationBar id="NavigationBar1" runat="server">
<w:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
<w:Button id="btnClear" runat="server" Text="Clear" Rule="ClearSearch" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="CancelSearch" />
</w:NavigationBar>
<w:Grid id="gRailDefnPopup" runat="server" Caption="Rails" Bind="SearchResults" KeyBind="RailKey" SelectRule="SelectRow" AddRule="OnRailAdd" UpdateRule="OnRailUpd" DeleteRule="OnRailDel">
<w:GridColumn id="colRailKey" runat="server" Caption="Key" Bind="RailKey" />
<w:GridColumn id="colID" runat="server" Caption="ID" Bind="ID" Editable="true" />
<w:GridColumn id="colDescription" runat="server" Caption="Description" Bind="Description" Editable="true" />
</w:Grid>
</w:SearchGridLayout>
