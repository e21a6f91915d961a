<%-- Stand-in for the Welririx platform: the status page after an asset is stored. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Status</title></head>
<body><form method="post">
<w:Label id="lblMessage" runat="server" Bind="Message" />
<w:Label id="lblUnitID" runat="server" Caption="ID" Bind="UnitID" />
<w:NavigationBar id="nbStatus" runat="server">
<w:Button id="btnOpen" runat="server" Text="Open info viewer" Rule="OpenInfoViewer" />
</w:NavigationBar>
</form></body></html>
