<%@ Register TagPrefix="v" TagName="RYRDViewer_Associated" Src="RYRDViewer_Associated.ascx" %>
<%@ Register TagPrefix="v" TagName="RYRDViewer_Comments" Src="RYRDViewer_Comments.ascx" %>
<%@ Register TagPrefix="v" TagName="RYRDViewer_Components" Src="RYRDViewer_Components.ascx" %>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Add rail yard</title></head>
<body><form method="post">
<v:RYRDViewer_Associated id="ucAssociated" runat="server" />
<v:RYRDViewer_Comments id="ucComments" runat="server" />
<v:RYRDViewer_Components id="ucComponents" runat="server" />
<w:NavigationBar id="NBAddAsset" runat="server">
<w:Button id="btnPrevious" runat="server" Text="Previous" Rule="OnPreviousFromAddAsset" />
<w:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
