<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RSEGViewer_Associated" %>
<w:EditBox id="EBInstalledDate" runat="server" Caption="Installed date" Bind="RailSegment.InstalledDate" />
<w:EditBox id="EBExpireDate" runat="server" Caption="Expire date" Bind="RailSegment.ExpireDate" />
<w:EditBox id="EBExpiredBy" runat="server" Caption="Expired by" Bind="RailSegment.ExpiredBy" />
<w:EditBox id="EBServiceStatus" runat="server" Caption="Service status" Bind="RailSegment.ServiceStatus" />
<w:EditBox id="EBOwnership" runat="server" Caption="Ownership" Bind="RailSegment.Ownership" />
<w:EditBox id="EBAsBuilt" runat="server" Caption="As built" Bind="RailSegment.AsBuilt" />
<w:AssetControl id="ACSite" runat="server" Caption="Site" Bind="RailSegment.Site" />
<w:AssetControl id="ACComplex" runat="server" Caption="Complex" Bind="RailSegment.Complex" />
<w:AssetControl id="ACRailStation" runat="server" Caption="Rail station" Bind="RailSegment.RailStation" />
<w:AssetControl id="ACUsageArea" runat="server" Caption="Usage area" Bind="RailSegment.UsageArea" />
<w:Grid id="gdSafetyMessage" runat="server" Caption="Safety messages" Bind="RailSegment.SafetyMessages" AllowAdd="true">
<w:GridColumn id="colMessage" runat="server" Caption="Message" Bind="Message" Editable="true" />
</w:Grid>
