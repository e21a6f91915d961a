<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Railway.CreateRailSegmentAsset" %>
<html><head><title>Create rail segment</title></head>
<body><form method="post">
<w:GroupBox id="GroupBox2" runat="server">
<w:EditBox id="EBRailID" runat="server" Caption="Rail ID" Bind="RailSegment.ID" Required="true" />
<button type="submit" name="__evt" value="EBRailID|OnPopupRailDefn">Rails...</button>
<w:EditBox id="EBSegmentID" runat="server" Caption="Segment ID" Bind="RailSegment.ID2" />
<w:EditBox id="ebParLineNum" runat="server" Caption="Parallel line number" Bind="RailSegment.ParallelLineNumber" />
<w:EditBox id="EBAssetDescription" runat="server" Caption="Description" Bind="RailSegment.Description" />
<w:EditBox id="EBZCoordinate" runat="server" Caption="Z coordinate" Bind="RailSegment.ZCoordinate" />
<w:EditBox id="EBYCoordinate" runat="server" Caption="Y coordinate" Bind="RailSegment.YCoordinate" />
<w:EditBox id="EBXCoordinate" runat="server" Caption="X coordinate" Bind="RailSegment.XCoordinate" />
<w:EditBox id="EBParcel" runat="server" Caption="Parcel" Bind="RailSegment.Parcel" />
<w:EditBox id="EBMapNumber" runat="server" Caption="Map number" Bind="RailSegment.MapNumber" />
<w:EditBox id="EBLocation" runat="server" Caption="Location" Bind="RailSegment.Location" />
<w:EditBox id="EBDistrict" runat="server" Caption="District" Bind="RailSegment.District" />
<w:EditBox id="EBSubArea" runat="server" Caption="Sub area" Bind="RailSegment.SubArea" />
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailSegment.Area" />
<w:EditBox id="EBLowAddress" runat="server" Caption="Low address" Bind="RailSegment.LowAddress" />
<w:EditBox id="EBHighAddress" runat="server" Caption="High address" Bind="RailSegment.HighAddress" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailSegment.Address" />
<w:EditBox id="EBFromRail" runat="server" Caption="From rail" Bind="RailSegment.FromRail" />
<w:EditBox id="EBToRail" runat="server" Caption="To rail" Bind="RailSegment.ToRail" />
</w:GroupBox>
<w:GroupBox id="GroupBox1" runat="server" />
<w:NavigationBar id="NavigationBar1" runat="server">
<w:Button id="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
<w:Button id="btnCancel" runat="server" Text="Cancel" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
