<%-- Stand-in for the Welririx platform: the host's form for one observation of an inspection type. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Observation</title></head>
<body><form method="post">
<w:EditBox id="ebObservationCode" runat="server" Caption="Observation" Bind="InspTypeObs.ObservationCode" Required="true" />
<w:EditBox id="ebDescription" runat="server" Caption="Description" Bind="InspTypeObs.Description" />
<w:NavigationBar id="nbObservation" runat="server">
<w:Button id="btnSave" runat="server" Text="Save" Rule="Save" />
<w:Button id="btnClose" runat="server" Text="Close" Rule="Close" />
</w:NavigationBar>
</form></body></html>
