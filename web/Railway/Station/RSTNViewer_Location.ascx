<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RSTNViewer_Location" %>
<w:GroupBox id="GroupBox2" runat="server">
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailStation.Area" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailStation.SubArea" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailStation.District" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailStation.Location" />
<w:EditBox id="EBMapNumber" runat="server" Caption="Map number" Bind="RailStation.MapNumber" />
<w:EditBox id="EBParcel" runat="server" Caption="Parcel" Bind="RailStation.Parcel" />
<w:EditBox id="EBXCoordinate" runat="server" Caption="X coordinate" Bind="RailStation.XCoordinate" />
<w:EditBox id="EBYCoordinate" runat="server" Caption="Y coordinate" Bind="RailStation.YCoordinate" />
<w:EditBox id="EBZCoordinate" runat="server" Caption="Z coordinate" Bind="RailStation.ZCoordinate" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailStation.Address" />
</w:GroupBox>
