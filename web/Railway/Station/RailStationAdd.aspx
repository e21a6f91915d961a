<%@ Register TagPrefix="v" TagName="RSTNViewer_Associated" Src="RSTNViewer_Associated.ascx" %>
<%@ Register TagPrefix="v" TagName="RSTNViewer_Comments" Src="RSTNViewer_Comments.ascx" %>
<%@ Register TagPrefix="v" TagName="RSTNViewer_Components" Src="RSTNViewer_Components.ascx" %>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Add rail station</title></head>
<body><form method="post">
<v:RSTNViewer_Associated id="ucAssociated" runat="server" />
<v:RSTNViewer_Comments id="ucComments" runat="server" />
<v:RSTNViewer_Components id="ucComponents" runat="server" />
<w:NavigationBar id="NBAddAsset" runat="server">
<w:Button id="btnPrevious" runat="server" Text="Previous" Rule="OnPreviousFromAddAsset" />
<w:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
