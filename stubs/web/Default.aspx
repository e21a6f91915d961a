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
<h2>Rail Signal</h2>
<ul>
<li><a href="Launch.aspx?moniker=<%= m %>RailSignalApplet">Create a rail signal</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>LookupRailSignal">Look up rail signals</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>InstallRailSignalApplet">Install a rail signal</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>ExchangeRailSignalApplet">Exchange rail signals</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>RemoveRailSignalApplet">Remove a rail signal</a></li>
</ul>
</body></html>
