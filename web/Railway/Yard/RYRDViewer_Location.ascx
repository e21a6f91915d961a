<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RSTNViewer_Location" %>
<w:GroupBox id="GroupBox2" runat="server">
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailYard.Area" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailYard.SubArea" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailYard.District" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailYard.Location" />
<w:EditBox id="EBMapNumber" runat="server" Caption="Map number" Bind="RailYard.MapNumber" />
<w:EditBox id="EBParcel" runat="server" Caption="Parcel" Bind="RailYard.Parcel" />
<w:EditBox id="EBXCoordinate" runat="server" Caption="X coordinate" Bind="RailYard.XCoordinate" />
<w:EditBox id="EBYCoordinate" runat="server" Caption="Y coordinate" Bind="RailYard.YCoordinate" />
<w:EditBox id="EBZCoordinate" runat="server" Caption="Z coordinate" Bind="RailYard.ZCoordinate" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailYard.Address" />
</w:GroupBox>
