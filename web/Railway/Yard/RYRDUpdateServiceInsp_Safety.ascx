<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.XINGUpdateServiceInsp_Safety" %>
<w:TabPage id="tpInfo" runat="server">
<w:Grid id="gdSafetyMessage" runat="server" Caption="Safety messages" Bind="ServiceInsp.SafetyMessages" AllowAdd="true">
<w:GridColumn id="gcSafetyMessageKey" runat="server" Caption="Key" Bind="SafetyMessageKey" />
<w:GridColumn id="gcSortOrder" runat="server" Caption="Order" Bind="SortOrder" Editable="true" />
<w:GridColumn id="gcMessage" runat="server" Caption="Message" Bind="Message" Editable="true" />
</w:Grid>
</w:TabPage>
