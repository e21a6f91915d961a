<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RSGLLookupServiceInsp" %>
<w:GroupBox id="GroupBox1" runat="server" Caption="Search">
<w:EditBox id="ebInspNum" runat="server" Caption="Inspection number" Bind="ServiceInsp.InspectionNumber" />
<w:EditBox id="inspTypeEditBox" runat="server" Caption="Inspection type" Bind="ServiceInsp.InspectionTypeCode" />
<w:AssetControl id="acAsset" runat="server" Caption="Asset ID" Bind="ServiceInsp.AssetID" />
<w:SearchRange id="srSchedDate" runat="server" Caption="Scheduled" Bind="ServiceInsp.ScheduledDate" />
<w:SearchRange id="srCompDate" runat="server" Caption="Completed" Bind="ServiceInsp.CompletedDate" />
</w:GroupBox>
<w:NavigationBar id="NavigationBar1" runat="server">
<w:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
<w:Button id="btnClear" runat="server" Text="Clear" Rule="ClearSearch" />
</w:NavigationBar>
<w:SearchGridLayout id="SearchGridLayout1" runat="server">
<w:Grid id="gLookupInsp" runat="server" Caption="Inspections" Bind="SearchResults" KeyBind="InspectionNumber" SelectRule="OpenInspection" DeleteRule="DeleteSelected">
<w:GridColumn id="colInspNum" runat="server" Caption="Number" Bind="InspectionNumber" />
<w:GridColumn id="colInspType" runat="server" Caption="Type" Bind="InspectionTypeCode" />
<w:GridColumn id="colAsset" runat="server" Caption="Asset" Bind="AssetID" />
<w:GridColumn id="colSched" runat="server" Caption="Scheduled" Bind="ScheduledDate" />
<w:GridColumn id="colComp" runat="server" Caption="Completed" Bind="CompletedDate" />
</w:Grid>
</w:SearchGridLayout>
