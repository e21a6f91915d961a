<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RailSignalLookup" %>
<w:GroupBox id="GroupBox1" runat="server">
<w:EditBox id="EBSignalID" runat="server" Caption="ID" Bind="IRailSignal.ID" />
<w:EditBox id="EBDescription" runat="server" Caption="Description" Bind="IRailSignal.Description" />
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="IRailSignal.Area" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="IRailSignal.District" />
<w:EditBox id="EBMapNo" runat="server" Caption="Map number" Bind="IRailSignal.MapNumber" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="IRailSignal.SubArea" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="IRailSignal.Location" />
<w:EditBox id="EBUnitType" runat="server" Caption="Unit type" Bind="IRailSignal.UnitType" />
<w:EditBox id="EBSpecialInstructions" runat="server" Caption="Special instructions" Bind="IRailSignal.SpecialInstructions" />
<w:EditBox id="EBCabinetConstruction" runat="server" Caption="Cabinet construction" Bind="IRailSignal.CabinetConstruction" />
<w:DropDownBox id="ddbStatus" runat="server" Caption="Service status" Bind="IRailSignal.ServiceStatus" Items="In service,Out of service,Removed" />
</w:GroupBox>
<w:UserControlContainer id="UserControlContainer2" runat="server" />
<w:Label id="lblAddress" runat="server" Text="" />
<w:SearchGridLayout id="SearchGridLayout1" runat="server" />
<w:Grid id="gdSearch" runat="server" Caption="Results" Bind="SearchResults" SelectRule="OpenSelected">
<w:GridColumn id="gridColumn12" runat="server" Caption="ID" Bind="ID" />
<w:GridColumn id="gridColumn13" runat="server" Caption="Description" Bind="Description" />
<w:GridColumn id="gridColumn14" runat="server" Caption="Location" Bind="Location" />
<w:GridColumn id="gridColumn15" runat="server" Caption="Service status" Bind="ServiceStatus" />
<w:GridColumn id="gridColumn16" runat="server" Caption="Position" Bind="Position" />
</w:Grid>
<w:GridMapCoordinatorControl id="GridMapCoordinatorControl1" runat="server" />
<w:NavigationBar id="NavigationBar1" runat="server">
<w:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
<w:Button id="btnClear" runat="server" Text="Clear" Rule="ClearSearch" />
</w:NavigationBar>
