<%@ Register TagPrefix="v" TagName="RSEGViewer_Structural" Src="RSEGViewer_Structural.ascx" %>
<%@ Register TagPrefix="v" TagName="RSEGViewer_Associated" Src="RSEGViewer_Associated.ascx" %>
<%@ Register TagPrefix="v" TagName="RSEGViewer_Comments" Src="RSEGViewer_Comments.ascx" %>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Add rail segment</title></head>
<body><form method="post">
<v:RSEGViewer_Structural id="ucStructural" runat="server" />
<v:RSEGViewer_Associated id="ucAssociated" runat="server" />
<v:RSEGViewer_Comments id="ucComments" runat="server" />
<w:NavigationBar id="NBAddAsset" runat="server">
<w:Button id="btnPrevious" runat="server" Text="Previous" Rule="OnPreviousFromAddAsset" />
<w:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
