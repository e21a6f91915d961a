<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.XINGViewer_Comments" %>
<w:HTMLComments id="HTMLComments1" runat="server" Caption="Comments" Bind="RailCrossing.Comments" />
