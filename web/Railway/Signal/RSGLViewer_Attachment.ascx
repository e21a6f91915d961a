<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.XINGViewer_Attachment" %>
<w:AttachmentsCtl id="acAssetAttachment" runat="server" Caption="Attachments" Bind="RailSignal.Attachments" />
