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
<h2>Rail Segment</h2>
<ul>
<li><a href="Launch.aspx?moniker=<%= m %>RailDefnPopupApplet">Define rails</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>RailSegmentApplet">Create a rail segment</a></li>
<li><a href="Launch.aspx?moniker=<%= m %>LookupRailSegment">Look up rail segments</a></li>
</ul>
</body></html>
