<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:AssetControl id="ACUsageArea" runat="server" Caption="Usage area" Bind="RailSignal.UsageArea" />
<w:Grid id="gAreaHist" runat="server" Caption="Area history" />
