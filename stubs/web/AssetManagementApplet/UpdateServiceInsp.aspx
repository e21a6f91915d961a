<%-- Stand-in for the Welririx platform: the host page that shows an inspection's update view, its observations and its actions. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Service inspection</title></head>
<body><form method="post">
<w:UserControlContainer id="uccInspection" runat="server" FromApplet="true" />
<w:Grid id="gdObservations" runat="server" Caption="Observations" Bind="ServiceInsp.Observations">
<w:GridColumn id="colObsCode" runat="server" Caption="Observation" Bind="ObservationCode" />
<w:GridColumn id="colSevCode" runat="server" Caption="Severity" Bind="SeverityCode" />
<w:GridColumn id="colCompType" runat="server" Caption="Component type" Bind="ComponentType" />
</w:Grid>
<w:NavigationBar id="nbInspection" runat="server">
<w:Button id="btnSave" runat="server" Text="Save" Rule="SaveInspection" />
<w:Button id="btnAddObservation" runat="server" Text="Add observation" Rule="AddObservation" />
<w:Button id="btnClose" runat="server" Text="Close" Rule="Close" />
</w:NavigationBar>
</form></body></html>
