<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.XINGViewer_Comments" %>
<w:GroupBox id="GBComments" runat="server">
<w:HTMLComments id="HTMLComments1" runat="server" Caption="Comments" Bind="RailSignal.Comments" />
</w:GroupBox>
