<%-- Stand-in for the Welririx platform: the host's form for one inspection type. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Inspection type</title></head>
<body><form method="post">
<w:EditBox id="ebCode" runat="server" Caption="Code" Bind="InspType.Code" Required="true" />
<w:EditBox id="ebDescription" runat="server" Caption="Description" Bind="InspType.Description" />
<w:EditBox id="ebInstructions" runat="server" Caption="Instructions" Bind="InspType.Instructions" MultiLine="true" />
<w:NavigationBar id="nbType" runat="server">
<w:Button id="btnSave" runat="server" Text="Save" Rule="Save" />
<w:Button id="btnClose" runat="server" Text="Close" Rule="Close" />
</w:NavigationBar>
</form></body></html>
