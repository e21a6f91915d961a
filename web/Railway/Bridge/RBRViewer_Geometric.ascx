<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RBRViewer_Geometric" %>
<w:GroupBox id="GBUnderclearances" runat="server">
<w:EditBox id="EBLength" runat="server" Caption="Length" Bind="RailBridge.Length" />
<w:EditBox id="EBSpan" runat="server" Caption="Span" Bind="RailBridge.Span" />
<w:EditBox id="EBRoadwayWidth" runat="server" Caption="Roadway width" Bind="RailBridge.RoadwayWidth" />
<w:EditBox id="EBApproachRoadwayWidth" runat="server" Caption="Approach roadway width" Bind="RailBridge.ApproachRoadwayWidth" />
<w:EditBox id="EBBridgeSkewAngle" runat="server" Caption="Bridge skew angle" Bind="RailBridge.BridgeSkewAngle" />
<w:EditBox id="EBSidewalkWidthLeft" runat="server" Caption="Sidewalk width left" Bind="RailBridge.SidewalkWidthLeft" />
<w:EditBox id="EBSidewalkWidthRight" runat="server" Caption="Sidewalk width right" Bind="RailBridge.SidewalkWidthRight" />
<w:EditBox id="EBDeckWidth" runat="server" Caption="Deck width" Bind="RailBridge.DeckWidth" />
<w:EditBox id="EBVerticalClearanceOver" runat="server" Caption="Vertical clearance over" Bind="RailBridge.VerticalClearanceOver" />
<w:EditBox id="EBDefenseVerticalClearanceOver" runat="server" Caption="Defense vertical clearance over" Bind="RailBridge.DefenseVerticalClearanceOver" />
<w:EditBox id="EBDefenseVerticalClearanceUnder" runat="server" Caption="Defense vertical clearance under" Bind="RailBridge.DefenseVerticalClearanceUnder" />
<w:EditBox id="EBTotalHorizontalClearanceOver" runat="server" Caption="Total horizontal clearance over" Bind="RailBridge.TotalHorizontalClearanceOver" />
<w:EditBox id="EBTotalHorizontalClearanceUnder" runat="server" Caption="Total horizontal clearance under" Bind="RailBridge.TotalHorizontalClearanceUnder" />
<w:EditBox id="EBVerticalUnderclearanceType" runat="server" Caption="Vertical underclearance type" Bind="RailBridge.VerticalUnderclearanceType" />
<w:EditBox id="EBVerticalClearanceUnder" runat="server" Caption="Vertical clearance under" Bind="RailBridge.VerticalClearanceUnder" />
<w:EditBox id="EBLateralUnderclearanceType" runat="server" Caption="Lateral underclearance type" Bind="RailBridge.LateralUnderclearanceType" />
<w:EditBox id="EBLateralUnderclearanceLeft" runat="server" Caption="Lateral underclearance left" Bind="RailBridge.LateralUnderclearanceLeft" />
<w:EditBox id="EBLateralUnderclearanceRight" runat="server" Caption="Lateral underclearance right" Bind="RailBridge.LateralUnderclearanceRight" />
<w:DropDownBox id="ddbLengthUOM" runat="server" Caption="Length uom" Bind="RailBridge.LengthUOM" />
<w:DropDownBox id="ddbSpanUOM" runat="server" Caption="Span uom" Bind="RailBridge.SpanUOM" />
<w:DropDownBox id="ddbRoadwayWidthUOM" runat="server" Caption="Roadway width uom" Bind="RailBridge.RoadwayWidthUOM" />
<w:DropDownBox id="ddbApproachRoadwayWidthUOM" runat="server" Caption="Approach roadway width uom" Bind="RailBridge.ApproachRoadwayWidthUOM" />
<w:DropDownBox id="ddbSidewalkWidthLeft" runat="server" Caption="Sidewalk width left" Bind="RailBridge.SidewalkWidthLeftUOM" />
<w:DropDownBox id="SidewalkWidthRightUOM" runat="server" Caption="Sidewalk width right uom" Bind="RailBridge.SidewalkWidthRightUOM" />
<w:DropDownBox id="ddbDeckWidthUOM" runat="server" Caption="Deck width uom" Bind="RailBridge.DeckWidthUOM" />
<w:DropDownBox id="ddbVerticalClearanceOverUOM" runat="server" Caption="Vertical clearance over uom" Bind="RailBridge.VerticalClearanceOverUOM" />
<w:DropDownBox id="ddbDefenseVerticalClearnceOverUOM" runat="server" Caption="Defense vertical clearnce over uom" Bind="RailBridge.DefenseVerticalClearnceOverUOM" />
<w:DropDownBox id="ddbDefenseVerticalClearnceUnderUOM" runat="server" Caption="Defense vertical clearnce under uom" Bind="RailBridge.DefenseVerticalClearnceUnderUOM" />
<w:DropDownBox id="ddbTotalHorizontalClearanceOverUOM" runat="server" Caption="Total horizontal clearance over uom" Bind="RailBridge.TotalHorizontalClearanceOverUOM" />
<w:DropDownBox id="ddbTotalHorizontalClearanceUnder" runat="server" Caption="Total horizontal clearance under" Bind="RailBridge.TotalHorizontalClearanceUnderUOM" />
<w:DropDownBox id="ddbVerticalClearanceUnderUOM" runat="server" Caption="Vertical clearance under uom" Bind="RailBridge.VerticalClearanceUnderUOM" />
<w:DropDownBox id="ddbLateralUnderclearanceLeftUOM" runat="server" Caption="Lateral underclearance left uom" Bind="RailBridge.LateralUnderclearanceLeftUOM" />
<w:DropDownBox id="ddbLateralUnderclearanceRightUOM" runat="server" Caption="Lateral underclearance right uom" Bind="RailBridge.LateralUnderclearanceRightUOM" />
</w:GroupBox>
