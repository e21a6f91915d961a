<%-- Stand-in for the Welririx platform: the host page that shows a lookup applet's user control. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Lookup</title></head>
<body><form method="post">
<w:UserControlContainer id="uccLookup" runat="server" FromApplet="true" />
</form></body></html>
