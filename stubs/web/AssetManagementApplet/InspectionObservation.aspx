<%-- Stand-in for the Welririx platform: the host's pop-up for one observation of a service inspection. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Observation</title></head>
<body><form method="post">
<w:EditBox id="ebObservationCode" runat="server" Caption="Observation" Bind="ServiceInspObservation.ObservationCode" Required="true" />
<w:Button id="btnSearchObservation" runat="server" Text="Find" Rule="SearchObservation" />
<w:EditBox id="ebSeverityCode" runat="server" Caption="Severity" Bind="ServiceInspObservation.SeverityCode" />
<w:Button id="btnSearchSeverity" runat="server" Text="Find" Rule="SearchSeverity" />
<w:EditBox id="ebComponentType" runat="server" Caption="Component type" Bind="ServiceInspObservation.ComponentType" />
<w:Button id="btnSearchComponentType" runat="server" Text="Find" Rule="SearchComponentType" />
<w:EditBox id="ebSampleUnit" runat="server" Caption="Sample unit" Bind="ServiceInspObservation.SampleUnit" />
<w:EditBox id="ebComments" runat="server" Caption="Comments" Bind="ServiceInspObservation.Comments" MultiLine="true" />
<w:NavigationBar id="nbObservation" runat="server">
<w:Button id="btnOK" runat="server" Text="OK" Rule="OK" />
<w:Button id="btnClose" runat="server" Text="Cancel" Rule="Close" />
</w:NavigationBar>
</form></body></html>
