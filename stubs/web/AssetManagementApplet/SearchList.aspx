<%-- Stand-in for the Welririx platform: the host's search page for searches that name no view: the results, one to choose. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Search</title></head>
<body><form method="post">
<w:Grid id="gdResults" runat="server" Caption="Results" Bind="SearchResults" AutoColumns="true" SelectRule="SelectRow" />
<w:NavigationBar id="nbSearch" runat="server">
<w:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="CancelSearch" />
</w:NavigationBar>
</form></body></html>
