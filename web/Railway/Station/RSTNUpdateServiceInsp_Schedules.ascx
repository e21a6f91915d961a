<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RSTNUpdateServiceInsp_Schedules" %>
<w:TabPage id="tpInfo" runat="server">
<w:Grid id="gRSTNSchedule" runat="server" Caption="Asset" Bind="ServiceInsp.AssetSchedules" AllowAdd="true">
<w:GridColumn id="gRSTNScheduleResource" runat="server" Caption="Resource" Bind="Resource" Editable="true" />
<w:GridColumn id="gRSTNScheduleDate" runat="server" Caption="Date" Bind="Date" Editable="true" />
<w:GridColumn id="gRSTNScheduleHours" runat="server" Caption="Hours" Bind="Hours" Editable="true" />
</w:Grid>
<w:Grid id="gEmpSchedule" runat="server" Caption="Employees" Bind="ServiceInsp.EmployeeSchedules" AllowAdd="true">
<w:GridColumn id="gEmpScheduleResource" runat="server" Caption="Resource" Bind="Resource" Editable="true" />
<w:GridColumn id="gEmpScheduleDate" runat="server" Caption="Date" Bind="Date" Editable="true" />
<w:GridColumn id="gEmpScheduleHours" runat="server" Caption="Hours" Bind="Hours" Editable="true" />
</w:Grid>
<w:Grid id="gPeqSchedule" runat="server" Caption="Personal equipment" Bind="ServiceInsp.PersonalEquipmentSchedules" AllowAdd="true">
<w:GridColumn id="gPeqScheduleResource" runat="server" Caption="Resource" Bind="Resource" Editable="true" />
<w:GridColumn id="gPeqScheduleDate" runat="server" Caption="Date" Bind="Date" Editable="true" />
<w:GridColumn id="gPeqScheduleHours" runat="server" Caption="Hours" Bind="Hours" Editable="true" />
</w:Grid>
<w:Grid id="gEqSchedule" runat="server" Caption="Equipment" Bind="ServiceInsp.EquipmentSchedules" AllowAdd="true">
<w:GridColumn id="gEqScheduleResource" runat="server" Caption="Resource" Bind="Resource" Editable="true" />
<w:GridColumn id="gEqScheduleDate" runat="server" Caption="Date" Bind="Date" Editable="true" />
<w:GridColumn id="gEqScheduleHours" runat="server" Caption="Hours" Bind="Hours" Editable="true" />
</w:Grid>
<w:Grid id="gVehSchedule" runat="server" Caption="Vehicles" Bind="ServiceInsp.VehicleSchedules" AllowAdd="true">
<w:GridColumn id="gVehScheduleResource" runat="server" Caption="Resource" Bind="Resource" Editable="true" />
<w:GridColumn id="gVehScheduleDate" runat="server" Caption="Date" Bind="Date" Editable="true" />
<w:GridColumn id="gVehScheduleHours" runat="server" Caption="Hours" Bind="Hours" Editable="true" />
</w:Grid>
<w:Grid id="gFeqSchedule" runat="server" Caption="Fleet equipment" Bind="ServiceInsp.FleetEquipmentSchedules" AllowAdd="true">
<w:GridColumn id="gFeqScheduleResource" runat="server" Caption="Resource" Bind="Resource" Editable="true" />
<w:GridColumn id="gFeqScheduleDate" runat="server" Caption="Date" Bind="Date" Editable="true" />
<w:GridColumn id="gFeqScheduleHours" runat="server" Caption="Hours" Bind="Hours" Editable="true" />
</w:Grid>
<w:GridColumn id="gcSafetyMessageKey" runat="server" Visible="false" />
<w:GridColumn id="gcSortOrder" runat="server" Visible="false" />
</w:TabPage>
