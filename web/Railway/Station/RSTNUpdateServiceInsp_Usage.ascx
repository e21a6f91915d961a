<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.XINGUpdateServiceInsp_Usage" %>
<w:TabPage id="tpInfo" runat="server">
<w:Grid id="gResourceUsage" runat="server" Caption="Resource usage" Bind="ServiceInsp.ResourceUsages" AllowAdd="true">
<w:GridColumn id="colResource" runat="server" Caption="Resource" Bind="Resource" Editable="true" />
<w:GridColumn id="colQuantity" runat="server" Caption="Quantity" Bind="Quantity" Editable="true" />
<w:GridColumn id="colUnit" runat="server" Caption="Unit" Bind="Unit" Editable="true" />
</w:Grid>
<w:GridColumn id="gcSafetyMessageKey" runat="server" Visible="false" />
<w:GridColumn id="gcSortOrder" runat="server" Visible="false" />
</w:TabPage>
