<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.XINGViewer_Associated" %>
<w:EditBox id="EBInstalledDate" runat="server" Caption="Installed date" Bind="RailCrossing.InstalledDate" />
<w:EditBox id="EBServiceStatus" runat="server" Caption="Service status" Bind="RailCrossing.ServiceStatus" />
<w:EditBox id="EBOwnership" runat="server" Caption="Ownership" Bind="RailCrossing.Ownership" />
<w:EditBox id="EBAsBuilt" runat="server" Caption="As built" Bind="RailCrossing.AsBuilt" />
<w:AssetControl id="ACSite" runat="server" Caption="Site" Bind="RailCrossing.Site" />
<w:AssetControl id="ACComplex" runat="server" Caption="Complex" Bind="RailCrossing.Complex" />
<w:AssetControl id="ACCrossing" runat="server" Caption="Crossing" Bind="RailCrossing.Crossing" />
<w:EditBox id="ebRefFrom" runat="server" Caption="Ref from" Bind="RailCrossing.RefFrom" />
<w:EditBox id="ebRefTo" runat="server" Caption="Ref to" Bind="RailCrossing.RefTo" />
<w:EditBox id="EBExpireDate" runat="server" Caption="Expire date" Bind="RailCrossing.ExpireDate" />
<w:EditBox id="EBExpiredBy" runat="server" Caption="Expired by" Bind="RailCrossing.ExpiredBy" />
<w:EditBox id="ebUnitType" runat="server" Caption="Unit type" Bind="RailCrossing.UnitType" />
<w:AssetControl id="ACUsageArea" runat="server" Caption="Usage area" Bind="RailCrossing.UsageArea" />
<w:DropDownBox id="ddbAreaSizeUnitOfMeasure" runat="server" Caption="Area size uom" Bind="RailCrossing.AreaSizeUOM" />
<w:EditBox id="InstalledDate" runat="server" Caption="Installed date" Bind="RailCrossing.InstalledDate" ReadOnly="true" />
<w:Grid id="gdSafetyMessage" runat="server" Caption="Safety messages" Bind="RailCrossing.SafetyMessages" AllowAdd="true">
<w:GridColumn id="colMessage" runat="server" Caption="Message" Bind="Message" Editable="true" />
</w:Grid>
