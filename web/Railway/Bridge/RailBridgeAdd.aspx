<%@ Register TagPrefix="v" TagName="RBRViewer_Structural" Src="RBRViewer_Structural.ascx" %>
<%@ Register TagPrefix="v" TagName="RBRViewer_Geometric" Src="RBRViewer_Geometric.ascx" %>
<%@ Register TagPrefix="v" TagName="RBRViewer_ClassNav" Src="RBRViewer_ClassNav.ascx" %>
<%@ Register TagPrefix="v" TagName="RBRViewer_Associated" Src="RBRViewer_Associated.ascx" %>
<%@ Register TagPrefix="v" TagName="RBRViewer_Comments" Src="RBRViewer_Comments.ascx" %>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Add rail bridge</title></head>
<body><form method="post">
<v:RBRViewer_Structural id="ucStructural" runat="server" />
<v:RBRViewer_Geometric id="ucGeometric" runat="server" />
<v:RBRViewer_ClassNav id="ucClassNav" runat="server" />
<v:RBRViewer_Associated id="ucAssociated" runat="server" />
<v:RBRViewer_Comments id="ucComments" runat="server" />
<w:NavigationBar id="NBAddAsset" runat="server">
<w:Button id="btnPrevious" runat="server" Text="Previous" Rule="OnPreviousFromAddAsset" />
<w:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
