<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RailBridgeLookup" %>
<w:GroupBox id="GroupBox1" runat="server">
<w:EditBox id="EBBridgeID" runat="server" Caption="ID" Bind="IRailBridge.ID" />
<w:EditBox id="EBDescription" runat="server" Caption="Description" Bind="IRailBridge.Description" />
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="IRailBridge.Area" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="IRailBridge.District" />
<w:EditBox id="EBMapNo" runat="server" Caption="Map number" Bind="IRailBridge.MapNumber" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="IRailBridge.SubArea" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="IRailBridge.Location" />
<w:EditBox id="EBUnitType" runat="server" Caption="Unit type" Bind="IRailBridge.UnitType" />
<w:EditBox id="EBServiceType" runat="server" Caption="Service type" Bind="IRailBridge.ServiceType" />
<w:EditBox id="EBFunctionalClassOver" runat="server" Caption="Functional class over" Bind="IRailBridge.FunctionalClassOver" />
<w:EditBox id="EBFunctionalClassUnder" runat="server" Caption="Functional class under" Bind="IRailBridge.FunctionalClassUnder" />
<w:EditBox id="EBSpecialInstructions" runat="server" Caption="Special instructions" Bind="IRailBridge.SpecialInstructions" />
<w:DropDownBox id="ddbStatus" runat="server" Caption="Status" Bind="IRailBridge.ServiceStatus" Items="In service,Out of service,Removed" />
</w:GroupBox>

<w:UserControlContainer id="UserControlContainer2" runat="server" />
<w:Label id="lblAddress" runat="server" Text="" />
<w:SearchGridLayout id="SearchGridLayout1" runat="server" />
<w:Grid id="gdSearch" runat="server" Caption="Results" Bind="SearchResults" SelectRule="OpenSelected">
<w:GridColumn id="gridColumn12" runat="server" Caption="ID" Bind="ID" />
<w:GridColumn id="colDescription" runat="server" Caption="Description" Bind="Description" />
<w:GridColumn id="colLocation" runat="server" Caption="Location" Bind="Location" />
</w:Grid>
<w:GridMapCoordinatorControl id="GridMapCoordinatorControl1" runat="server" />
<w:NavigationBar id="NavigationBar1" runat="server">
<w:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
<w:Button id="btnClear" runat="server" Text="Clear" Rule="ClearSearch" />
</w:NavigationBar>
