<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RSTNViewer_Associated" %>
<w:EditBox id="EBInstalledDate" runat="server" Caption="Installed date" Bind="RailStation.InstalledDate" />
<w:EditBox id="EBServiceStatus" runat="server" Caption="Service status" Bind="RailStation.ServiceStatus" />
<w:EditBox id="EBOwnership" runat="server" Caption="Ownership" Bind="RailStation.Ownership" />
<w:EditBox id="EBAsBuilt" runat="server" Caption="As built" Bind="RailStation.AsBuilt" />
<w:AssetControl id="ACSite" runat="server" Caption="Site" Bind="RailStation.Site" />
<w:AssetControl id="ACComplex" runat="server" Caption="Complex" Bind="RailStation.Complex" />
<w:AssetControl id="ACCrossing" runat="server" Caption="Crossing" Bind="RailStation.Crossing" />
<w:AssetControl id="ACRailSegment" runat="server" Caption="Rail segment" Bind="RailStation.RailSegment" />
<w:EditBox id="ebRefFrom" runat="server" Caption="Ref from" Bind="RailStation.RefFrom" />
<w:EditBox id="ebRefTo" runat="server" Caption="Ref to" Bind="RailStation.RefTo" />
<w:EditBox id="EBExpireDate" runat="server" Caption="Expire date" Bind="RailStation.ExpireDate" />
<w:EditBox id="EBExpiredBy" runat="server" Caption="Expired by" Bind="RailStation.ExpiredBy" />
<w:EditBox id="ebUnitType" runat="server" Caption="Unit type" Bind="RailStation.UnitType" />
<w:AssetControl id="ACUsageArea" runat="server" Caption="Usage area" Bind="RailStation.UsageArea" />
<w:DropDownBox id="ddbAreaSizeUnitOfMeasure" runat="server" Caption="Area size unit" Bind="RailStation.AreaSizeUOM" />
<w:EditBox id="InstalledDate" runat="server" Caption="Installed" Bind="RailStation.InstalledDate" ReadOnly="true" />
<w:Grid id="gdSafetyMessage" runat="server" Caption="Safety messages" Bind="RailStation.SafetyMessages" AllowAdd="true">
<w:GridColumn id="colMessage" runat="server" Caption="Message" Bind="Message" Editable="true" />
</w:Grid>
