<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupBox id="GBAssociated" runat="server" Caption="Associated">
<w:EditBox id="EBUnitType" runat="server" Caption="Unit type" Bind="RailSignal.UnitType" />
<w:EditBox id="EBServiceStatus" runat="server" Caption="Service status" Bind="RailSignal.ServiceStatus" />
<w:EditBox id="EBExpireDate" runat="server" Caption="Expire date" Bind="RailSignal.ExpireDate" />
<w:EditBox id="EBExpiredBy" runat="server" Caption="Expired by" Bind="RailSignal.ExpiredBy" />
<w:EditBox id="EBOwnership" runat="server" Caption="Ownership" Bind="RailSignal.Ownership" />
<w:EditBox id="EBBudgetNumber" runat="server" Caption="Budget number" Bind="RailSignal.BudgetNumber" />
<w:EditBox id="EBAsBuilt" runat="server" Caption="As built" Bind="RailSignal.AsBuilt" />
</w:GroupBox>
<w:AssetControl id="ACSite" runat="server" Caption="Site" Bind="RailSignal.Site" />
<w:AssetControl id="ACComplex" runat="server" Caption="Complex" Bind="RailSignal.Complex" />
<w:AssetControl id="ACStreetSegment" runat="server" Caption="Street segment" Bind="RailSignal.StreetSegment" />
<w:AssetControl id="ACIntersection" runat="server" Caption="Intersection" Bind="RailSignal.Intersection" />
<w:AssetControl id="ACLocalControl" runat="server" Caption="Local control" Bind="RailSignal.LocalControl" />
<w:AssetControl id="ACMasterControl" runat="server" Caption="Master control" Bind="RailSignal.MasterControl" />
<w:AssetControl id="ACTBC" runat="server" Caption="Tbc" Bind="RailSignal.TBC" />
<w:AssetControl id="ACConflictMonitor" runat="server" Caption="Conflict monitor" Bind="RailSignal.ConflictMonitor" />
<w:AssetControl id="ACDetectorRack" runat="server" Caption="Detector rack" Bind="RailSignal.DetectorRack" />
<w:AssetControl id="ACModem" runat="server" Caption="Modem" Bind="RailSignal.Modem" />
