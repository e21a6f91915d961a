<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RSEGViewer_Structural" %>
<w:EditBox id="EBFromReference" runat="server" Caption="From reference" Bind="RailSegment.FromReference" />
<w:EditBox id="EBToReference" runat="server" Caption="To reference" Bind="RailSegment.ToReference" />
<w:EditBox id="EBClassification" runat="server" Caption="Classification" Bind="RailSegment.Classification" />
<w:EditBox id="EBLength" runat="server" Caption="Length" Bind="RailSegment.Length" />
<w:EditBox id="EBSubgradeStrength" runat="server" Caption="Subgrade strength" Bind="RailSegment.SubgradeStrength" />
<w:EditBox id="EBGrade" runat="server" Caption="Grade" Bind="RailSegment.Grade" />
<w:EditBox id="EBBaseType" runat="server" Caption="Base type" Bind="RailSegment.BaseType" />
<w:EditBox id="EBBaseDepth" runat="server" Caption="Base depth" Bind="RailSegment.BaseDepth" />
<w:EditBox id="EBHighElevation" runat="server" Caption="High elevation" Bind="RailSegment.HighElevation" />
<w:EditBox id="EBLowElevation" runat="server" Caption="Low elevation" Bind="RailSegment.LowElevation" />
<w:EditBox id="EBAnnualGrowth" runat="server" Caption="Annual growth" Bind="RailSegment.AnnualGrowth" />
<w:DropDownBox id="ddbLengthUOM" runat="server" Caption="Length uom" Bind="RailSegment.LengthUOM" />
<w:DropDownBox id="ddbBaseDepthUOM" runat="server" Caption="Base depth uom" Bind="RailSegment.BaseDepthUOM" />
<w:DropDownBox id="ddbHighElevationUOM" runat="server" Caption="High elevation uom" Bind="RailSegment.HighElevationUOM" />
<w:DropDownBox id="ddbLowElevationUOM" runat="server" Caption="Low elevation uom" Bind="RailSegment.LowElevationUOM" />
<w:DropDownBox id="ddbFromReferenceUOM" runat="server" Caption="From reference uom" Bind="RailSegment.FromReferenceUOM" />
<w:EditBox id="EBFreightTraffic" runat="server" Caption="Freight traffic" Bind="RailSegment.FreightTraffic" />
<w:EditBox id="ebLoadLimit" runat="server" Caption="Load limit" Bind="RailSegment.LoadLimit" />
<w:DropDownBox id="ddbLoadLimitUOM" runat="server" Caption="Load limit uom" Bind="RailSegment.LoadLimitUOM" />
<w:EditBox id="EBDesignVolume" runat="server" Caption="Design volume" Bind="RailSegment.DesignVolume" />
<w:DropDownBox id="ddbDVolumeUOM" runat="server" Caption="Design volume uom" Bind="RailSegment.DVolumeUOM" />
<w:EditBox id="ebMeasureVolume" runat="server" Caption="Measure volume" Bind="RailSegment.MeasureVolume" />
<w:DropDownBox id="ddbMVolumeUOM" runat="server" Caption="Measure volume uom" Bind="RailSegment.MVolumeUOM" />
<w:EditBox id="ebMeasureDate" runat="server" Caption="Measure date" Bind="RailSegment.MeasureDate" />
<w:DropDownBox id="ddbToReferenceUOM" runat="server" Caption="To reference uom" Bind="RailSegment.ToReferenceUOM" />
