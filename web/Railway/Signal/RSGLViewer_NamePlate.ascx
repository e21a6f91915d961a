<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:EditBox id="EBManufactured" runat="server" Caption="Manufactured" Bind="RailSignal.Manufactured" />
<w:EditBox id="EBPurchased" runat="server" Caption="Purchased" Bind="RailSignal.Purchased" />
<w:Grid id="gNamePlates" runat="server" Caption="Name plates" />
