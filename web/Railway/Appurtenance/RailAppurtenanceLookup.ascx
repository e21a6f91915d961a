<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RailAppurtenanceLookup" %>
<w:GroupBox id="GroupBox1" runat="server">
<w:EditBox id="EBAppID" runat="server" Caption="ID" Bind="RailAppurtenance.ID" />
<w:EditBox id="ebDescription" runat="server" Caption="Description" Bind="RailAppurtenance.Description" />
<w:EditBox id="EBAppType" runat="server" Caption="Unit type" Bind="RailAppurtenance.UnitType" />
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailAppurtenance.Area" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailAppurtenance.SubArea" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailAppurtenance.District" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailAppurtenance.Location" />
<w:EditBox id="EBMapNo" runat="server" Caption="Map number" Bind="RailAppurtenance.MapNumber" />
<w:EditBox id="EBOwnership" runat="server" Caption="Ownership" Bind="RailAppurtenance.Ownership" />
<w:DropDownBox id="ddbStatus" runat="server" Caption="Service status" Bind="RailAppurtenance.ServiceStatus" Items="In service,Out of service,Removed" />
<w:Label id="Label1" runat="server" Text="Installed between" />
<w:SearchRange id="SearchRange1" runat="server" Bind="RailAppurtenance.InstalledDate" />
</w:GroupBox>
<w:UserControlContainer id="UserControlContainer2" runat="server" />
<w:Label id="lblAddress" runat="server" Text="" />
<w:SearchGridLayout id="SearchGridLayout1" runat="server" />
<w:Grid id="gdSearch" runat="server" Caption="Results" Bind="SearchResults" SelectRule="OpenSelected">
<w:GridColumn id="colID" runat="server" Caption="ID" Bind="ID" />
<w:GridColumn id="colDescription" runat="server" Caption="Description" Bind="Description" />
<w:GridColumn id="colLocation" runat="server" Caption="Location" Bind="Location" />
</w:Grid>
<w:GridMapCoordinatorControl id="GridMapCoordinatorControl1" runat="server" />
<w:NavigationBar id="NavigationBar1" runat="server">
<w:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
<w:Button id="btnClear" runat="server" Text="Clear" Rule="ClearSearch" />
</w:NavigationBar>
