<%-- Stand-in for the Welririx platform: the pop-up that offers an asset without a location the location stored for assets of its type at its new address. --%>
<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html><head><title>Asset location</title></head>
<body><form method="post">
<p>The asset has no location. Use the location stored for its address?</p>
<w:GroupBox id="gbStoredLocation" runat="server" Caption="Stored location">
<w:EditBox id="EBEquipArea" runat="server" Caption="Area" Bind="AssetLocation.Area" ReadOnly="true" />
<w:EditBox id="EBEquipSubArea" runat="server" Caption="Sub area" Bind="AssetLocation.SubArea" ReadOnly="true" />
<w:EditBox id="EBEquipDistrict" runat="server" Caption="District" Bind="AssetLocation.District" ReadOnly="true" />
<w:EditBox id="EBEquipLocation" runat="server" Caption="Location" Bind="AssetLocation.Location" ReadOnly="true" />
<w:EditBox id="EBEquipMapNumber" runat="server" Caption="Map number" Bind="AssetLocation.MapNumber" ReadOnly="true" />
<w:EditBox id="EBEquipParcel" runat="server" Caption="Parcel" Bind="AssetLocation.Parcel.ParcelID" ReadOnly="true" />
<w:EditBox id="EBEquipXCoord" runat="server" Caption="X coordinate" Bind="AssetLocation.XCoordinate" ReadOnly="true" />
<w:EditBox id="EBEquipYCoord" runat="server" Caption="Y coordinate" Bind="AssetLocation.YCoordinate" ReadOnly="true" />
<w:EditBox id="EBEquipZCoord" runat="server" Caption="Z coordinate" Bind="AssetLocation.ZCoordinate" ReadOnly="true" />
</w:GroupBox>
<w:NavigationBar id="nbPopup" runat="server">
<w:Button id="btnYes" runat="server" Text="Yes" Rule="OnAssetLocationInfoPopupYes" />
<w:Button id="btnNo" runat="server" Text="No" Rule="OnAssetLocationInfoPopupNo" />
</w:NavigationBar>
</form></body></html>
