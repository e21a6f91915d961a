<%-- Stand-in for the Welririx platform: the host's list of the rows of one kind under a parent (add, delete, open). --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>List</title></head>
<body><form method="post">
<w:Grid id="gdList" runat="server" Bind="Rows" KeyBind="KeyValue" AutoColumns="true" AddRule="AddRow" DeleteRule="DeleteRow" SelectRule="OpenRow" />
<w:NavigationBar id="nbList" runat="server">
<w:Button id="btnClose" runat="server" Text="Close" Rule="Close" />
</w:NavigationBar>
</form></body></html>
