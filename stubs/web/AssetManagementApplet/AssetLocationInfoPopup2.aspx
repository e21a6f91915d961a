<%-- Stand-in for the Welririx platform: the pop-up that shows the location entered for an asset beside the location stored for assets of its type at its new address. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Asset location</title></head>
<body><form method="post">
<p>The location entered differs from the location stored for the address.</p>
<w:GroupBox id="gbEnteredLocation" runat="server" Caption="Entered location">
<w:EditBox id="EBEquipArea" runat="server" Caption="Area" ReadOnly="true" />
<w:EditBox id="EBEquipSubArea" runat="server" Caption="Sub area" ReadOnly="true" />
<w:EditBox id="EBEquipDistrict" runat="server" Caption="District" ReadOnly="true" />
<w:EditBox id="EBEquipLocation" runat="server" Caption="Location" ReadOnly="true" />
<w:EditBox id="EBEquipMapNumber" runat="server" Caption="Map number" ReadOnly="true" />
<w:EditBox id="EBEquipParcel" runat="server" Caption="Parcel" ReadOnly="true" />
<w:EditBox id="EBEquipXCoord" runat="server" Caption="X coordinate" ReadOnly="true" />
<w:EditBox id="EBEquipYCoord" runat="server" Caption="Y coordinate" ReadOnly="true" />
<w:EditBox id="EBEquipZCoord" runat="server" Caption="Z coordinate" ReadOnly="true" />
</w:GroupBox>
<w:GroupBox id="gbStoredLocation" runat="server" Caption="Stored location">
<w:Label id="lblStoredArea" runat="server" Caption="Area" Bind="AssetLocation.Area" />
<w:Label id="lblStoredSubArea" runat="server" Caption="Sub area" Bind="AssetLocation.SubArea" />
<w:Label id="lblStoredDistrict" runat="server" Caption="District" Bind="AssetLocation.District" />
<w:Label id="lblStoredLocation" runat="server" Caption="Location" Bind="AssetLocation.Location" />
<w:Label id="lblStoredMapNumber" runat="server" Caption="Map number" Bind="AssetLocation.MapNumber" />
<w:Label id="lblStoredParcel" runat="server" Caption="Parcel" Bind="AssetLocation.Parcel.ParcelID" />
<w:Label id="lblStoredXCoord" runat="server" Caption="X coordinate" Bind="AssetLocation.XCoordinate" />
<w:Label id="lblStoredYCoord" runat="server" Caption="Y coordinate" Bind="AssetLocation.YCoordinate" />
<w:Label id="lblStoredZCoord" runat="server" Caption="Z coordinate" Bind="AssetLocation.ZCoordinate" />
</w:GroupBox>
<w:NavigationBar id="nbPopup" runat="server">
<w:Button id="Button1" runat="server" Text="Use the entered location, blanks from the stored one" Rule="OnAssetLocationInfoPopup2Button1" />
<w:Button id="Button2" runat="server" Text="Use the stored location" Rule="OnAssetLocationInfoPopup2Button2" />
<w:Button id="Button3" runat="server" Text="Use the entered location as it is" Rule="OnAssetLocationInfoPopup2Button3" />
</w:NavigationBar>
</form></body></html>
