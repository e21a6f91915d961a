<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RSEGViewer_Location" %>
<w:GroupBox id="GroupBox2" runat="server">
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailSegment.Area" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailSegment.SubArea" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailSegment.District" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailSegment.Location" />
<w:EditBox id="EBMapNumber" runat="server" Caption="Map number" Bind="RailSegment.MapNumber" />
<w:EditBox id="EBParcel" runat="server" Caption="Parcel" Bind="RailSegment.Parcel" />
<w:EditBox id="EBXCoordinate" runat="server" Caption="X coordinate" Bind="RailSegment.XCoordinate" />
<w:EditBox id="EBYCoordinate" runat="server" Caption="Y coordinate" Bind="RailSegment.YCoordinate" />
<w:EditBox id="EBZCoordinate" runat="server" Caption="Z coordinate" Bind="RailSegment.ZCoordinate" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailSegment.Address" />
</w:GroupBox>
