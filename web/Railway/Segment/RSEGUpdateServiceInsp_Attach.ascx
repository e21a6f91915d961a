<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.XINGUpdateServiceInsp_Attach" %>
<w:TabPage id="tpInfo" runat="server">
<w:AttachmentsCtl id="AttachmentsCtl1" runat="server" Caption="Attachments" Bind="ServiceInsp.Attachments" />
<w:GridColumn id="gcSafetyMessageKey" runat="server" Visible="false" />
<w:GridColumn id="gcSortOrder" runat="server" Visible="false" />
</w:TabPage>
