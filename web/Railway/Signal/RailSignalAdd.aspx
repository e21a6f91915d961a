<%@ Register TagPrefix="v" TagName="RSGLViewer_Cabinet" Src="RSGLViewer_Cabinet.ascx" %>
<%@ Register TagPrefix="v" TagName="RSGLViewer_Associated" Src="RSGLViewer_Associated.ascx" %>
<%@ Register TagPrefix="v" TagName="RSGLViewer_NamePlate" Src="RSGLViewer_NamePlate.ascx" %>
<%@ Register TagPrefix="v" TagName="RSGLViewer_PerfInds" Src="RSGLViewer_PerfInds.ascx" %>
<%@ Register TagPrefix="v" TagName="RSGLViewer_Comments" Src="RSGLViewer_Comments.ascx" %>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Add rail signal</title></head>
<body><form method="post">
<v:RSGLViewer_Cabinet id="ucCabinet" runat="server" />
<v:RSGLViewer_Associated id="ucAssociated" runat="server" />
<v:RSGLViewer_NamePlate id="ucNamePlate" runat="server" />
<v:RSGLViewer_PerfInds id="ucPerfInds" runat="server" />
<v:RSGLViewer_Comments id="ucComments" runat="server" />
<w:NavigationBar id="NBAddAsset" runat="server">
<w:Button id="btnPrevious" runat="server" Text="Previous" Rule="OnPreviousFromAddAsset" />
<w:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
