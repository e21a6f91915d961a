<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Railway.RailSegmentInfoViewer" %>
<html><head><title>Rail segment</title></head>
<body><form method="post">
<w:GroupBox id="GroupBox1" runat="server">
<w:EditBox id="EBRailID" runat="server" Caption="Rail ID" Bind="RailSegment.ID" Required="true" />
<button type="submit" name="__evt" value="EBRailID|OnPopupRailDefn">Rails...</button>
<w:EditBox id="ebIDDesc" runat="server" Caption="Rail description" Bind="Rail.Description" ReadOnly="true" />
<w:EditBox id="EBSegmentID" runat="server" Caption="Segment ID" Bind="RailSegment.ID2" />
<w:EditBox id="ebParLineNum" runat="server" Caption="Parallel line number" Bind="RailSegment.ParallelLineNumber" />
<w:EditBox id="EBAssetDescription" runat="server" Caption="Description" Bind="RailSegment.Description" />
<w:EditBox id="EBHighAddress" runat="server" Caption="High address" Bind="RailSegment.HighAddress" />
<w:EditBox id="EBLowAddress" runat="server" Caption="Low address" Bind="RailSegment.LowAddress" />
<w:EditBox id="EBToAddress" runat="server" Caption="To address" Bind="RailSegment.ToAddress" />
<w:EditBox id="EBFromRail" runat="server" Caption="From rail" Bind="RailSegment.FromRail" />
<p:AddressControl id="uccAddress" runat="server" Bind="RailSegment.Address" />
</w:GroupBox>
<w:UCCBindOverride id="uccBindOverride1" runat="server" />
<w:TabPane id="TPViewer" runat="server">
<w:TabPage id="Location" runat="server" Title="Location" Method="Rule_swpLocation" />
<w:TabPage id="Structural" runat="server" Title="Structural" Method="Rule_swpStructural" />
<w:TabPage id="Associated" runat="server" Title="Associated" Method="Rule_swpAssociated" />
<w:TabPage id="Attach" runat="server" Title="Attachments" Method="Rule_swpAttach" />
<w:TabPage id="Comments" runat="server" Title="Comments" Method="Rule_swpComments" />
<w:TabPage id="Components" runat="server" Title="Components" Method="Rule_swpComponents" />
</w:TabPane>
<w:NavigationBar id="NavigationBar1" runat="server">
<w:Button id="btnUpdate" runat="server" Text="Update" Rule="DefaultUpdateRule" />
<w:Button id="btnPrevious" runat="server" Text="Previous" Rule="PreviousAsset" />
<w:Button id="btnNext" runat="server" Text="Next" Rule="NextAsset" />
<w:Button id="btnCreateServInsp" runat="server" Text="Create service inspection" Rule="CreateServiceInspection" />
<w:Button id="btnCreateLike" runat="server" Text="Create like this" Rule="CreateAssetLike" />
</w:NavigationBar>
</form></body></html>
