<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RBRViewer_ClassNav" %>
<w:GroupBox id="GBNavigation" runat="server">
<w:EditBox id="EBHighwaySystemOver" runat="server" Caption="Highway system over" Bind="RailBridge.HighwaySystemOver" />
<w:EditBox id="EBHighwaySystemUnder" runat="server" Caption="Highway system under" Bind="RailBridge.HighwaySystemUnder" />
<w:EditBox id="EBFunctionalClassOver" runat="server" Caption="Functional class over" Bind="RailBridge.FunctionalClassOver" />
<w:EditBox id="EBFunctionalClassUnder" runat="server" Caption="Functional class under" Bind="RailBridge.FunctionalClassUnder" />
<w:EditBox id="EBDefenseHighwayDesignation" runat="server" Caption="Defense highway designation" Bind="RailBridge.DefenseHighwayDesignation" />
<w:EditBox id="EBIsHistorical" runat="server" Caption="Is historical" Bind="RailBridge.IsHistorical" />
<w:EditBox id="EBTrafficDirection" runat="server" Caption="Traffic direction" Bind="RailBridge.TrafficDirection" />
<w:EditBox id="EBTollAmount" runat="server" Caption="Toll amount" Bind="RailBridge.TollAmount" />
<w:EditBox id="EBResponsibility" runat="server" Caption="Responsibility" Bind="RailBridge.Responsibility" />
<w:CheckBox id="CBNBISDesignated" runat="server" Caption="Nbis designated" Bind="RailBridge.NBISDesignated" />
<w:CheckBox id="CBIsCritical" runat="server" Caption="Is critical" Bind="RailBridge.IsCritical" />
<w:EditBox id="EBNavigationControl" runat="server" Caption="Navigation control" Bind="RailBridge.NavigationControl" />
<w:EditBox id="EBPierAbutmentType" runat="server" Caption="Pier abutment type" Bind="RailBridge.PierAbutmentType" />
<w:EditBox id="EBHorizontalClearance" runat="server" Caption="Horizontal clearance" Bind="RailBridge.HorizontalClearance" />
<w:EditBox id="EBMinimumVerticalClearance" runat="server" Caption="Minimum vertical clearance" Bind="RailBridge.MinimumVerticalClearance" />
<w:EditBox id="EBMinimumVerticalClearanceLift" runat="server" Caption="Minimum vertical clearance lift" Bind="RailBridge.MinimumVerticalClearanceLift" />
<w:DropDownBox id="ddbHorizontalClearanceUOM" runat="server" Caption="Horizontal clearance uom" Bind="RailBridge.HorizontalClearanceUOM" />
<w:DropDownBox id="ddbMinimumVerticalClearanceUOM" runat="server" Caption="Minimum vertical clearance uom" Bind="RailBridge.MinimumVerticalClearanceUOM" />
<w:DropDownBox id="ddbMinimumVerticalClearanceLiftUOM" runat="server" Caption="Minimum vertical clearance lift uom" Bind="RailBridge.MinimumVerticalClearanceLiftUOM" />
</w:GroupBox>
