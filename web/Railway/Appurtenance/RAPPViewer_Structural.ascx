<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RAPPViewer_Structural" %>
<w:EditBox id="EBUnitType" runat="server" Caption="Unit type" Bind="RailAppurtenance.UnitType" />
<w:EditBox id="EBColor" runat="server" Caption="Color" Bind="RailAppurtenance.Color" />
<w:EditBox id="EBMaterial" runat="server" Caption="Material" Bind="RailAppurtenance.Material" />
<w:EditBox id="EBModelNumber" runat="server" Caption="Model number" Bind="RailAppurtenance.ModelNumber" />
<w:EditBox id="EBSerialNumber" runat="server" Caption="Serial number" Bind="RailAppurtenance.SerialNumber" />
<w:EditBox id="EBAppurtenanceCount" runat="server" Caption="Appurtenance count" Bind="RailAppurtenance.AppurtenanceCount" />
<w:EditBox id="EBLength" runat="server" Caption="Length" Bind="RailAppurtenance.Length" />
<w:EditBox id="EBWidth" runat="server" Caption="Width" Bind="RailAppurtenance.Width" />
<w:EditBox id="EBHeight" runat="server" Caption="Height" Bind="RailAppurtenance.Height" />
<w:EditBox id="EBDiameter" runat="server" Caption="Diameter" Bind="RailAppurtenance.Diameter" />
<w:EditBox id="ebManufacturer" runat="server" Caption="Manufacturer" Bind="RailAppurtenance.Manufacturer" />
<w:DropDownBox id="ddbLengthUOM" runat="server" Caption="Length uom" Bind="RailAppurtenance.LengthUOM" />
<w:DropDownBox id="ddbWidthUOM" runat="server" Caption="Width uom" Bind="RailAppurtenance.WidthUOM" />
<w:DropDownBox id="ddbHeightUOM" runat="server" Caption="Height uom" Bind="RailAppurtenance.HeightUOM" />
<w:DropDownBox id="ddbDiameterUOM" runat="server" Caption="Diameter uom" Bind="RailAppurtenance.DiameterUOM" />
<w:EditBox id="EBArea" runat="server" Caption="Area" Bind="RailAppurtenance.AreaSize" />
<w:DropDownBox id="ddbAreaUOM" runat="server" Caption="Area uom" Bind="RailAppurtenance.AreaUOM" />
