<%-- Stand-in for the Welririx platform: the host's setup of the inspection types of one asset type. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Inspection types</title></head>
<body><form method="post">
<w:Grid id="gdTypes" runat="server" Caption="Inspection types" Bind="Types" KeyBind="InspectionType" AddRule="AddType" DeleteRule="DeleteType" SelectRule="SelectType">
<w:GridColumn id="colCode" runat="server" Caption="Code" Bind="Code" Editable="true" />
<w:GridColumn id="colDescription" runat="server" Caption="Description" Bind="Description" Editable="true" />
</w:Grid>
<w:GroupBox id="gbType" runat="server" Caption="Chosen type">
<w:Label id="lblType" runat="server" Caption="Type" Bind="ServiceInspType.Code" />
<w:Label id="lblInstructions" runat="server" Caption="Instructions" Bind="ServiceInspType.Instructions" />
<w:NavigationBar id="nbType" runat="server">
<w:Button id="btnTypeDetail" runat="server" Text="Type details" Rule="OpenTypeDetail" />
<w:Button id="btnObservations" runat="server" Text="Observations" Rule="OpenObservations" />
<w:Button id="btnIndexes" runat="server" Text="Indexes" Rule="OpenIndexes" />
<w:Button id="btnComponentTypes" runat="server" Text="Component types" Rule="OpenComponentTypes" />
<w:Button id="btnDetailPages" runat="server" Text="Detail pages" Rule="OpenDetailPages" />
<w:Button id="btnTypeList" runat="server" Text="Choose from the type list" Rule="OpenTypeList" />
</w:NavigationBar>
<w:Grid id="gdIndexes" runat="server" Caption="Indexes" Bind="Indexes">
<w:GridColumn id="colIndexCode" runat="server" Caption="Index" Bind="IndexCode" />
<w:GridColumn id="colIndexDescription" runat="server" Caption="Description" Bind="Description" />
</w:Grid>
<w:Grid id="gdObservations" runat="server" Caption="Observations" Bind="Observations" KeyBind="ObservationDefinitionKey" SelectRule="SelectObservation">
<w:GridColumn id="colObsCode" runat="server" Caption="Observation" Bind="ObservationCode" />
<w:GridColumn id="colObsDescription" runat="server" Caption="Description" Bind="Description" />
</w:Grid>
</w:GroupBox>
<w:GroupBox id="gbObservation" runat="server" Caption="Chosen observation">
<w:Label id="lblObservation" runat="server" Caption="Observation" Bind="ServInspTypeObs.ObservationCode" />
<w:NavigationBar id="nbObservation" runat="server">
<w:Button id="btnObsDetail" runat="server" Text="Observation details" Rule="OpenObservationDetail" />
<w:Button id="btnSeverities" runat="server" Text="Severities" Rule="OpenSeverities" />
</w:NavigationBar>
<w:Grid id="gdSeverities" runat="server" Caption="Severities" Bind="Severities">
<w:GridColumn id="colSevCode" runat="server" Caption="Severity" Bind="SeverityCode" />
<w:GridColumn id="colSevDescription" runat="server" Caption="Description" Bind="Description" />
</w:Grid>
</w:GroupBox>
</form></body></html>
