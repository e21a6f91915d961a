<%-- Stand-in for the Welririx platform: starts the applet named by moniker. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.AppletLauncher" %>
