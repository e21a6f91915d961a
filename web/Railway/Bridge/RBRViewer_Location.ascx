<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RBRViewer_Location" %>
<w:GroupBox id="GroupBox2" runat="server">
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailBridge.Area" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailBridge.SubArea" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailBridge.District" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailBridge.Location" />
<w:EditBox id="EBMapNumber" runat="server" Caption="Map number" Bind="RailBridge.MapNumber" />
<w:EditBox id="EBParcel" runat="server" Caption="Parcel" Bind="RailBridge.Parcel" />
<w:EditBox id="EBXCoordinate" runat="server" Caption="X coordinate" Bind="RailBridge.XCoordinate" />
<w:EditBox id="EBYCoordinate" runat="server" Caption="Y coordinate" Bind="RailBridge.YCoordinate" />
<w:EditBox id="EBZCoordinate" runat="server" Caption="Z coordinate" Bind="RailBridge.ZCoordinate" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailBridge.Address" />
</w:GroupBox>
