<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RBRViewer_Associated" %>
<w:EditBox id="EBInstalledDate" runat="server" Caption="Installed date" Bind="RailBridge.InstalledDate" />
<w:EditBox id="EBExpireDate" runat="server" Caption="Expire date" Bind="RailBridge.ExpireDate" />
<w:EditBox id="EBExpiredBy" runat="server" Caption="Expired by" Bind="RailBridge.ExpiredBy" />
<w:EditBox id="EBServiceStatus" runat="server" Caption="Service status" Bind="RailBridge.ServiceStatus" />
<w:EditBox id="EBOwnership" runat="server" Caption="Ownership" Bind="RailBridge.Ownership" />
<w:EditBox id="EBAsBuilt" runat="server" Caption="As built" Bind="RailBridge.AsBuilt" />
<w:AssetControl id="ACSite" runat="server" Caption="Site" Bind="RailBridge.Site" />
<w:AssetControl id="ACComplex" runat="server" Caption="Complex" Bind="RailBridge.Complex" />
<w:AssetControl id="ACUsageArea" runat="server" Caption="Usage area" Bind="RailBridge.UsageArea" />
<w:AssetControl id="ACRailSegment" runat="server" Caption="Rail segment" Bind="RailBridge.RailSegment" />
<w:Grid id="gdSafetyMessage" runat="server" Caption="Safety messages" Bind="RailBridge.SafetyMessages" AllowAdd="true">
<w:GridColumn id="colMessage" runat="server" Caption="Message" Bind="Message" Editable="true" />
</w:Grid>
