<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupBox id="GroupBox2" runat="server" Caption="Location">
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailSignal.Area" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailSignal.SubArea" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailSignal.District" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailSignal.Location" />
<w:EditBox id="EBMapNumber" runat="server" Caption="Map number" Bind="RailSignal.MapNumber" />
<w:EditBox id="EBParcel" runat="server" Caption="Parcel" Bind="RailSignal.Parcel" />
<w:EditBox id="EBXCoordinate" runat="server" Caption="X coordinate" Bind="RailSignal.XCoordinate" />
<w:EditBox id="EBYCoordinate" runat="server" Caption="Y coordinate" Bind="RailSignal.YCoordinate" />
<w:EditBox id="EBZCoordinate" runat="server" Caption="Z coordinate" Bind="RailSignal.ZCoordinate" />
</w:GroupBox>
