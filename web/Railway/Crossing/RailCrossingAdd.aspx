<%@ Register TagPrefix="v" TagName="XINGViewer_Associated" Src="XINGViewer_Associated.ascx" %>
<%@ Register TagPrefix="v" TagName="XINGViewer_Comments" Src="XINGViewer_Comments.ascx" %>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Add rail crossing</title></head>
<body><form method="post">
<v:XINGViewer_Associated id="ucAssociated" runat="server" />
<v:XINGViewer_Comments id="ucComments" runat="server" />
<w:NavigationBar id="NBAddAsset" runat="server">
<w:Button id="btnPrevious" runat="server" Text="Previous" Rule="OnPreviousFromAddAsset" />
<w:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
