<%-- Stand-in for the Welririx platform: the host's start page, one link per entry applet of the railway module. --%>
<%@ Page Language="C#" %>
<html><head><title>Welririx asset management: railway</title></head>
<body>
<h1>Welririx asset management: railway</h1>
<% string m = "Welririx.AssetManagement.Railway."; %>
<h2>Rail Bridge</h2>
<ul>
<li><a href="Launch.aspx?moniker=<%= m %>RailBridgeApplet">Create a rail bridge</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>LookupRailBridge">Look up rail bridges</a></li>
</ul>
<h2>Rail Station</h2>
<ul>
<li><a href="Launch.aspx?moniker=<%= m %>RailStationApplet">Create a rail station</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>LookupRailStation">Look up rail stations</a></li>
</ul>
<h2>Rail Yard</h2>
<ul>
<li><a href="Launch.aspx?moniker=<%= m %>RailYardApplet">Create a rail yard</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>LookupRailYard">Look up rail yards</a></li>
</ul>
<h2>Rail Segment</h2>
<ul>
<li><a href="Launch.aspx?moniker=<%= m %>RailDefnPopupApplet">Define rails</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>RailSegmentApplet">Create a rail segment</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>LookupRailSegment">Look up rail segments</a></li>
</ul>
<h2>Rail Crossing</h2>
<ul>
<li><a href="Launch.aspx?moniker=<%= m %>RailCrossingApplet">Create a rail crossing</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>LookupRailCrossing">Look up rail crossings</a></li>
</ul>
<h2>Rail Appurtenance</h2>
<ul>
<li><a href="Launch.aspx?moniker=<%= m %>RailAppurtenanceApplet">Create a rail appurtenance</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>LookupRailAppurtenance">Look up rail appurtenances</a></li>
</ul>
<h2>Rail Signal</h2>
<ul>
<li><a href="Launch.aspx?moniker=<%= m %>RailSignalApplet">Create a rail signal</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>LookupRailSignal">Look up rail signals</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>InstallRailSignalApplet">Install a rail signal</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>ExchangeRailSignalApplet">Exchange rail signals</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>RemoveRailSignalApplet">Remove a rail signal</a></li>
</ul>
<h2>Service inspections</h2>
<table>
<tr><th></th><th>Setup</th><th>Create</th><th>Look up</th></tr>
<tr><td>Rail bridges</td><td><a href="Launch.aspx?moniker=<%= m %>RBRInspectionTypeApplet">Inspection types</a></td><td><a href="Launch.aspx?moniker=<%= m %>RBRCreateServiceInspApplet">Create a service inspection</a></td><td><a href="Launch.aspx?moniker=<%= m %>RBRLookupServiceInspApplet">Look up service inspections</a></td></tr>
<tr><td>Rail crossings</td><td><a href="Launch.aspx?moniker=<%= m %>XINGInspectionTypeApplet">Inspection types</a></td><td><a href="Launch.aspx?moniker=<%= m %>XINGCreateServiceInspApplet">Create a service inspection</a></td><td><a href="Launch.aspx?moniker=<%= m %>XINGLookupServiceInspApplet">Look up service inspections</a></td></tr>
<tr><td>Rail segments</td><td><a href="Launch.aspx?moniker=<%= m %>RSEGInspectionTypeApplet">Inspection types</a></td><td><a href="Launch.aspx?moniker=<%= m %>RSEGCreateServiceInspApplet">Create a service inspection</a></td><td><a href="Launch.aspx?moniker=<%= m %>RSEGLookupServiceInspApplet">Look up service inspections</a></td></tr>
<tr><td>Rail stations</td><td><a href="Launch.aspx?moniker=<%= m %>RSTNInspectionTypeApplet">Inspection types</a></td><td><a href="Launch.aspx?moniker=<%= m %>RSTNCreateServiceInspApplet">Create a service inspection</a></td><td><a href="Launch.aspx?moniker=<%= m %>RSTNLookupServiceInspApplet">Look up service inspections</a></td></tr>
<tr><td>Rail signs</td><td><a href="Launch.aspx?moniker=<%= m %>RSGNInspectionTypeApplet">Inspection types</a></td><td><a href="Launch.aspx?moniker=<%= m %>RSGNCreateServiceInspApplet">Create a service inspection</a></td><td><a href="Launch.aspx?moniker=<%= m %>RSGNLookupServiceInspApplet">Look up service inspections</a></td></tr>
<tr><td>Rail signals</td><td><a href="Launch.aspx?moniker=<%= m %>RSGLInspectionTypeApplet">Inspection types</a></td><td><a href="Launch.aspx?moniker=<%= m %>RSGLCreateServiceInspApplet">Create a service inspection</a></td><td><a href="Launch.aspx?moniker=<%= m %>RSGLLookupServiceInspApplet">Look up service inspections</a></td></tr>
<tr><td>Rail appurtenances</td><td><a href="Launch.aspx?moniker=<%= m %>RAPPInspectionTypeApplet">Inspection types</a></td><td><a href="Launch.aspx?moniker=<%= m %>RAPPCreateServiceInspApplet">Create a service inspection</a></td><td><a href="Launch.aspx?moniker=<%= m %>RAPPLookupServiceInspApplet">Look up service inspections</a></td></tr>
<tr><td>Rail yards</td><td><a href="Launch.aspx?moniker=<%= m %>RYRDInspectionTypeApplet">Inspection types</a></td><td><a href="Launch.aspx?moniker=<%= m %>RYRDCreateServiceInspApplet">Create a service inspection</a></td><td><a href="Launch.aspx?moniker=<%= m %>RYRDLookupServiceInspApplet">Look up service inspections</a></td></tr>
</table>
</body></html>
