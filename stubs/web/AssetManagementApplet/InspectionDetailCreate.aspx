<%-- Stand-in for the Welririx platform: the host's form for a new detail page of an inspection type. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Detail page</title></head>
<body><form method="post">
<w:EditBox id="ebCode" runat="server" Caption="Code" Bind="ServiceInspDetail.Code" Required="true" />
<w:EditBox id="ebDescription" runat="server" Caption="Description" Bind="ServiceInspDetail.Description" />
<w:NavigationBar id="nbDetail" runat="server">
<w:Button id="btnSave" runat="server" Text="Save" Rule="Save" />
<w:Button id="btnPick" runat="server" Text="Pick an existing one" Rule="PickExisting" />
<w:Button id="btnClose" runat="server" Text="Close" Rule="Close" />
</w:NavigationBar>
</form></body></html>
