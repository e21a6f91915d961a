<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RSTNViewer_Associated" %>
<w:EditBox id="EBInstalledDate" runat="server" Caption="Installed date" Bind="RailYard.InstalledDate" />
<w:EditBox id="EBServiceStatus" runat="server" Caption="Service status" Bind="RailYard.ServiceStatus" />
<w:EditBox id="EBOwnership" runat="server" Caption="Ownership" Bind="RailYard.Ownership" />
<w:EditBox id="EBAsBuilt" runat="server" Caption="As built" Bind="RailYard.AsBuilt" />
<w:AssetControl id="ACSite" runat="server" Caption="Site" Bind="RailYard.Site" />
<w:AssetControl id="ACComplex" runat="server" Caption="Complex" Bind="RailYard.Complex" />
<w:AssetControl id="ACCrossing" runat="server" Caption="Crossing" Bind="RailYard.Crossing" />
<w:AssetControl id="ACRailSegment" runat="server" Caption="Rail segment" Bind="RailYard.RailSegment" />
<w:EditBox id="ebRefFrom" runat="server" Caption="Ref from" Bind="RailYard.RefFrom" />
<w:EditBox id="ebRefTo" runat="server" Caption="Ref to" Bind="RailYard.RefTo" />
<w:EditBox id="EBExpireDate" runat="server" Caption="Expire date" Bind="RailYard.ExpireDate" />
<w:EditBox id="EBExpiredBy" runat="server" Caption="Expired by" Bind="RailYard.ExpiredBy" />
<w:EditBox id="ebUnitType" runat="server" Caption="Unit type" Bind="RailYard.UnitType" />
<w:AssetControl id="ACUsageArea" runat="server" Caption="Usage area" Bind="RailYard.UsageArea" />
<w:DropDownBox id="ddbAreaSizeUnitOfMeasure" runat="server" Caption="Area size unit" Bind="RailYard.AreaSizeUOM" />
<w:EditBox id="InstalledDate" runat="server" Caption="Installed" Bind="RailYard.InstalledDate" ReadOnly="true" />
<w:Grid id="gdSafetyMessage" runat="server" Caption="Safety messages" Bind="RailYard.SafetyMessages" AllowAdd="true">
<w:GridColumn id="colMessage" runat="server" Caption="Message" Bind="Message" Editable="true" />
</w:Grid>
