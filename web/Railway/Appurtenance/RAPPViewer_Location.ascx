<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RAPPViewer_Location" %>
<w:GroupBox id="GroupBox2" runat="server">
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailAppurtenance.Area" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailAppurtenance.SubArea" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailAppurtenance.District" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailAppurtenance.Location" />
<w:EditBox id="EBMapNumber" runat="server" Caption="Map number" Bind="RailAppurtenance.MapNumber" />
<w:EditBox id="EBParcel" runat="server" Caption="Parcel" Bind="RailAppurtenance.Parcel" />
<w:EditBox id="EBXCoordinate" runat="server" Caption="X coordinate" Bind="RailAppurtenance.XCoordinate" />
<w:EditBox id="EBYCoordinate" runat="server" Caption="Y coordinate" Bind="RailAppurtenance.YCoordinate" />
<w:EditBox id="EBZCoordinate" runat="server" Caption="Z coordinate" Bind="RailAppurtenance.ZCoordinate" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailAppurtenance.Address" />
</w:GroupBox>
