<%@ Register TagPrefix="v" TagName="RAPPViewer_Structural" Src="RAPPViewer_Structural.ascx" %>
<%@ Register TagPrefix="v" TagName="RAPPViewer_Associated" Src="RAPPViewer_Associated.ascx" %>
<%@ Register TagPrefix="v" TagName="RAPPViewer_Comments" Src="RAPPViewer_Comments.ascx" %>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Add rail appurtenance</title></head>
<body><form method="post">
<v:RAPPViewer_Structural id="ucStructural" runat="server" />
<v:RAPPViewer_Associated id="ucAssociated" runat="server" />
<v:RAPPViewer_Comments id="ucComments" runat="server" />
<w:NavigationBar id="NBAddAsset" runat="server">
<w:Button id="btnPrevious" runat="server" Text="Previous" Rule="OnPreviousFromAddAsset" />
<w:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
