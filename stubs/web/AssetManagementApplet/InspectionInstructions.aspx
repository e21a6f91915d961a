<%-- Stand-in for the Welririx platform: the host's page with an inspection type's instructions. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Instructions</title></head>
<body><form method="post">
<w:Label id="lblType" runat="server" Caption="Type" Bind="InspType.Description" />
<w:Label id="lblInstructions" runat="server" Caption="Instructions" Bind="InspType.Instructions" />
<w:NavigationBar id="nbInstructions" runat="server">
<w:Button id="btnClose" runat="server" Text="Close" Rule="Close" />
</w:NavigationBar>
</form></body></html>
