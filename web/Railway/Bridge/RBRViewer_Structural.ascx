<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RBRViewer_Structural" %>
<w:EditBox id="EBUnitType" runat="server" Caption="Unit type" Bind="RailBridge.UnitType" />
<w:EditBox id="EBDesignLoad" runat="server" Caption="Design load" Bind="RailBridge.DesignLoad" />
<w:EditBox id="EBMedian" runat="server" Caption="Median" Bind="RailBridge.Median" />
<w:EditBox id="EBWideningType" runat="server" Caption="Widening type" Bind="RailBridge.WideningType" />
<w:EditBox id="EBApproachType" runat="server" Caption="Approach type" Bind="RailBridge.ApproachType" />
<w:EditBox id="EBDeckType" runat="server" Caption="Deck type" Bind="RailBridge.DeckType" />
<w:EditBox id="EBSurfaceCover" runat="server" Caption="Surface cover" Bind="RailBridge.SurfaceCover" />
<w:EditBox id="EBMembrane" runat="server" Caption="Membrane" Bind="RailBridge.Membrane" />
<w:EditBox id="EBSteelWeight" runat="server" Caption="Steel weight" Bind="RailBridge.SteelWeight" />
<w:EditBox id="EBDetourDistance" runat="server" Caption="Detour distance" Bind="RailBridge.DetourDistance" />
<w:EditBox id="EBPaintRating" runat="server" Caption="Paint rating" Bind="RailBridge.PaintRating" />
<w:EditBox id="EBNumberOfSpansOnMain" runat="server" Caption="Number of spans on main" Bind="RailBridge.NumberOfSpansOnMain" />
<w:EditBox id="EBNumberOfSpansOnApproach" runat="server" Caption="Number of spans on approach" Bind="RailBridge.NumberOfSpansOnApproach" />
<w:EditBox id="EBWeightLimit" runat="server" Caption="Weight limit" Bind="RailBridge.WeightLimit" />
<w:EditBox id="EBRailType" runat="server" Caption="Rail type" Bind="RailBridge.RailType" />
<w:EditBox id="EBFoundation" runat="server" Caption="Foundation" Bind="RailBridge.Foundation" />
<w:EditBox id="EBAverageTruckTraffic" runat="server" Caption="Average truck traffic" Bind="RailBridge.AverageTruckTraffic" />
<w:EditBox id="EBNumberOfLanesOver" runat="server" Caption="Number of lanes over" Bind="RailBridge.NumberOfLanesOver" />
<w:EditBox id="EBNumberOfLanesUnder" runat="server" Caption="Number of lanes under" Bind="RailBridge.NumberOfLanesUnder" />
<w:EditBox id="EBAverageDailyTrafficOver" runat="server" Caption="Average daily traffic over" Bind="RailBridge.AverageDailyTrafficOver" />
<w:EditBox id="EBAverageDailyTrafficUnder" runat="server" Caption="Average daily traffic under" Bind="RailBridge.AverageDailyTrafficUnder" />
<w:EditBox id="EBServiceType" runat="server" Caption="Service type" Bind="RailBridge.ServiceType" />
<w:EditBox id="EBServiceTypeUnder" runat="server" Caption="Service type under" Bind="RailBridge.ServiceTypeUnder" />
<w:EditBox id="EBDeckMaterial" runat="server" Caption="Deck material" Bind="RailBridge.DeckMaterial" />
<w:EditBox id="EBSuperstructureMaterial" runat="server" Caption="Superstructure material" Bind="RailBridge.SuperstructureMaterial" />
<w:EditBox id="EBSubstructureMaterial" runat="server" Caption="Substructure material" Bind="RailBridge.SubstructureMaterial" />
<w:EditBox id="EBChannelMaterial" runat="server" Caption="Channel material" Bind="RailBridge.ChannelMaterial" />
<w:EditBox id="EBCulvertMaterial" runat="server" Caption="Culvert material" Bind="RailBridge.CulvertMaterial" />
<w:EditBox id="EBApproachMaterial" runat="server" Caption="Approach material" Bind="RailBridge.ApproachMaterial" />
<w:CheckBox id="CBHasDeckProtectionSystem" runat="server" Caption="Has deck protection system" Bind="RailBridge.HasDeckProtectionSystem" />
<w:CheckBox id="CBHasOtherApproach" runat="server" Caption="Has other approach" Bind="RailBridge.HasOtherApproach" />
<w:EditBox id="ebManufacturer" runat="server" Caption="Manufacturer" Bind="RailBridge.Manufacturer" />
<w:DropDownBox id="ddbSteelWeightUOM" runat="server" Caption="Steel weight uom" Bind="RailBridge.SteelWeightUOM" />
<w:DropDownBox id="ddbDetourDistanceUOM" runat="server" Caption="Detour distance uom" Bind="RailBridge.DetourDistanceUOM" />
<w:DropDownBox id="ddbWeightLimitUOM" runat="server" Caption="Weight limit uom" Bind="RailBridge.WeightLimitUOM" />
<w:CheckBox id="CBIsFlared" runat="server" Caption="Is flared" Bind="RailBridge.IsFlared" />
