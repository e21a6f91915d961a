<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RailSegmentLookup" %>
<w:GroupBox id="GBRailSegmentLookup" runat="server">
<w:EditBox id="EBRailID" runat="server" Caption="Rail ID" Bind="RailSegment.ID" />
<w:EditBox id="EBSegmentID" runat="server" Caption="Segment ID" Bind="RailSegment.ID2" />
<w:EditBox id="ebParLineNum" runat="server" Caption="Parallel line number" Bind="RailSegment.ParallelLineNumber" />
<w:EditBox id="ebRailDesc" runat="server" Caption="Rail description" Bind="RailSegment.RailDescription" />
<w:DropDownBox id="ddbStatus" runat="server" Caption="Status" Bind="RailSegment.ServiceStatus" Items="In service,Out of service,Removed" />
<asp:Label id="Label1" runat="server" Text="Installed date" />
<w:SearchRange id="SearchRange1" runat="server" Bind="RailSegment.InstalledDate" />
<asp:Label id="Label3" runat="server" Text="Expire date" />
<w:SearchRange id="SearchRange3" runat="server" Bind="RailSegment.ExpireDate" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailSegment.Location" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailSegment.SubArea" />
<w:EditBox id="EBMapNo" runat="server" Caption="Map number" Bind="RailSegment.MapNumber" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailSegment.District" />
<w:EditBox id="EBUnitType" runat="server" Caption="Unit type" Bind="RailSegment.UnitType" />
<w:EditBox id="EBSurfaceType" runat="server" Caption="Surface type" Bind="RailSegment.SurfaceType" />
<w:EditBox id="EBBaseType" runat="server" Caption="Base type" Bind="RailSegment.BaseType" />
<w:EditBox id="EBServiceStatus" runat="server" Caption="Service status" Bind="RailSegment.ServiceStatus" ReadOnly="true" />
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailSegment.Area" />
</w:GroupBox>
<w:Grid id="gdSearch" runat="server" Caption="Results" Bind="SearchResults" SelectRule="OpenSelected">
<w:GridColumn id="colRailID" runat="server" Caption="Rail ID" Bind="ID" />
<w:GridColumn id="colSegmentID" runat="server" Caption="Segment ID" Bind="ID2" />
<w:GridColumn id="colParLineNum" runat="server" Caption="Parallel line number" Bind="ParallelLineNumber" />
<w:GridColumn id="colDescription" runat="server" Caption="Description" Bind="Description" />
</w:Grid>
<w:SearchGridLayout id="SearchGridLayout1" runat="server" />
<w:GridMapCoordinatorControl id="GridMapCoordinatorControl1" runat="server" />
<w:NavigationBar id="NavigationBar1" runat="server">
<w:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
<w:Button id="btnClear" runat="server" Text="Clear" Rule="ClearSearch" />
</w:NavigationBar>
