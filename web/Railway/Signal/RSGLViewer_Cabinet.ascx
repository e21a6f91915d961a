<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<w:GroupBox id="GBCabinet" runat="server" Caption="Cabinet">
<w:EditBox id="EBCabinetType" runat="server" Caption="Cabinet type" Bind="RailSignal.CabinetType" />
<w:EditBox id="EBCabinetConstruction" runat="server" Caption="Cabinet construction" Bind="RailSignal.CabinetConstruction" />
<w:EditBox id="EBMountType" runat="server" Caption="Mount type" Bind="RailSignal.MountType" />
<w:EditBox id="EBFoundation" runat="server" Caption="Foundation" Bind="RailSignal.Foundation" />
<w:EditBox id="EBInstalledDate" runat="server" Caption="Installed date" Bind="RailSignal.InstalledDate" />
<w:EditBox id="EBFlashFromTime" runat="server" Caption="Flash from time" Bind="RailSignal.FlashFromTime" />
<w:EditBox id="EBFlashToTime" runat="server" Caption="Flash to time" Bind="RailSignal.FlashToTime" />
<w:EditBox id="EBFlasherType" runat="server" Caption="Flasher type" Bind="RailSignal.FlasherType" />
<w:EditBox id="EBFilterSize" runat="server" Caption="Filter size" Bind="RailSignal.FilterSize" />
<w:EditBox id="EBLoadSwitch" runat="server" Caption="Load switch" Bind="RailSignal.LoadSwitch" />
<w:EditBox id="EBNumberOfDials" runat="server" Caption="Number of dials" Bind="RailSignal.NumberOfDials" />
<w:CheckBox id="CBIsExternalClock" runat="server" Caption="Is external clock" Bind="RailSignal.IsExternalClock" />
<w:CheckBox id="CBHasPhoneWire" runat="server" Caption="Has phone wire" Bind="RailSignal.HasPhoneWire" />
</w:GroupBox>
<w:GroupBox id="GBAccessHole" runat="server" Caption="Access hole">
<w:EditBox id="EBAccessHoleNumber" runat="server" Caption="Access hole number" Bind="RailSignal.AccessHoleNumber" />
<w:EditBox id="EBAccessHoleType" runat="server" Caption="Access hole type" Bind="RailSignal.AccessHoleType" />
<w:EditBox id="EBAccessHoleInstalledDate" runat="server" Caption="Access hole installed date" Bind="RailSignal.AccessHoleInstalledDate" />
<w:EditBox id="EBAccessHoleLocation" runat="server" Caption="Access hole location" Bind="RailSignal.AccessHoleLocation" />
<w:EditBox id="EBAccessHoleDiameter" runat="server" Caption="Access hole diameter" Bind="RailSignal.AccessHoleDiameter" />
<w:EditBox id="EBAccessHoleDepth" runat="server" Caption="Access hole depth" Bind="RailSignal.AccessHoleDepth" />
</w:GroupBox>
