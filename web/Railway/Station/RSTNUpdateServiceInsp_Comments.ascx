<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.XINGUpdateServiceInsp_Comments" %>
<w:TabPage id="tpInfo" runat="server">
<w:GroupBox id="CommentGroupBox" runat="server" Caption="Comments">
<w:HTMLComments id="HTMLComments1" runat="server" Caption="Comments" Bind="ServiceInsp.Comments" />
</w:GroupBox>
<w:GridColumn id="gcSafetyMessageKey" runat="server" Visible="false" />
<w:GridColumn id="gcSortOrder" runat="server" Visible="false" />
</w:TabPage>
