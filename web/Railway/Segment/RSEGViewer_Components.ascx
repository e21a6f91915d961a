<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RBRViewer_Components" %>
<w:Grid id="Grid1" runat="server" Caption="Components" Bind="RailSegment.RSEGLinkComponents" KeyBind="ComponentType.Code" DeleteRule="DeleteGridData" AllowAdd="true">
<w:GridColumn id="colCode" runat="server" Caption="Component type" Bind="ComponentType.Code" Editable="true" />
<w:GridColumn id="colDescription" runat="server" Caption="Description" Bind="ComponentType.Description" />
</w:Grid>
