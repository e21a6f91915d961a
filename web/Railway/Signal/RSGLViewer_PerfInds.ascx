<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:DropDownBox id="ddbExpLifeUOM" runat="server" Caption="Expected life unit" Bind="RailSignal.ExpLifeUOM" />
<w:DropDownBox id="ddbMtbfUOM" runat="server" Caption="Mean time between failures unit" Bind="RailSignal.MtbfUOM" />
<w:Grid id="gPerfInds" runat="server" Caption="Performance indicators">
<w:GridColumn id="gcPerfKey" runat="server" Caption="Indicator" Bind="PerfKey" />
</w:Grid>
