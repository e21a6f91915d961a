<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RAPPViewer_Associated" %>
<w:EditBox id="EBInstalledDate" runat="server" Caption="Installed date" Bind="RailAppurtenance.InstalledDate" />
<w:EditBox id="EBServiceStatus" runat="server" Caption="Service status" Bind="RailAppurtenance.ServiceStatus" />
<w:EditBox id="EBOwnership" runat="server" Caption="Ownership" Bind="RailAppurtenance.Ownership" />
<w:EditBox id="EBAsBuilt" runat="server" Caption="As built" Bind="RailAppurtenance.AsBuilt" />
<w:AssetControl id="ACSite" runat="server" Caption="Site" Bind="RailAppurtenance.Site" />
<w:AssetControl id="ACComplex" runat="server" Caption="Complex" Bind="RailAppurtenance.Complex" />
<w:AssetControl id="ACCrossing" runat="server" Caption="Crossing" Bind="RailAppurtenance.Crossing" />
<w:AssetControl id="ACRailSegment" runat="server" Caption="Rail segment" Bind="RailAppurtenance.RailSegment" />
<w:EditBox id="ebRefFrom" runat="server" Caption="Ref from" Bind="RailAppurtenance.RefFrom" />
<w:EditBox id="ebRefTo" runat="server" Caption="Ref to" Bind="RailAppurtenance.RefTo" />
<w:EditBox id="EBExpireDate" runat="server" Caption="Expire date" Bind="RailAppurtenance.ExpireDate" />
<w:EditBox id="EBExpiredBy" runat="server" Caption="Expired by" Bind="RailAppurtenance.ExpiredBy" />
<w:AssetControl id="ACUsageArea" runat="server" Caption="Usage area" Bind="RailAppurtenance.UsageArea" />
<w:Grid id="gdSafetyMessage" runat="server" Caption="Safety messages" Bind="RailAppurtenance.SafetyMessages" AllowAdd="true">
<w:GridColumn id="colMessage" runat="server" Caption="Message" Bind="Message" Editable="true" />
</w:Grid>
