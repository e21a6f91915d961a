<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.XINGViewer_Location" %>
<w:GroupBox id="GroupBox2" runat="server">
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailCrossing.Area" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailCrossing.SubArea" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailCrossing.District" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailCrossing.Location" />
<w:EditBox id="EBMapNumber" runat="server" Caption="Map number" Bind="RailCrossing.MapNumber" />
<w:EditBox id="EBParcel" runat="server" Caption="Parcel" Bind="RailCrossing.Parcel" />
<w:EditBox id="EBXCoordinate" runat="server" Caption="X coordinate" Bind="RailCrossing.XCoordinate" />
<w:EditBox id="EBYCoordinate" runat="server" Caption="Y coordinate" Bind="RailCrossing.YCoordinate" />
<w:EditBox id="EBZCoordinate" runat="server" Caption="Z coordinate" Bind="RailCrossing.ZCoordinate" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailCrossing.Address" />
</w:GroupBox>
