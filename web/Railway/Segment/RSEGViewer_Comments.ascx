<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RBRViewer_Comments" %>
<w:HTMLComments id="HTMLComments1" runat="server" Caption="Comments" Bind="RailSegment.Comments" />
