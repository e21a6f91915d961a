<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RBRUpdateServiceInsp_Info" %>
<w:TabPage id="tpInfo" runat="server">
<w:GroupBox id="scheduleGroupBox" runat="server" Caption="Schedule">
<w:EditBox id="scheduledDateEditBox" runat="server" Caption="Scheduled date" Bind="ServiceInsp.ScheduledDate" />
<w:EditBox id="startDateEditBox" runat="server" Caption="Start date" Bind="ServiceInsp.StartDate" />
<w:EditBox id="completedDateEditBox" runat="server" Caption="Completed date" Bind="ServiceInsp.CompletedDate" />
<w:EditBox id="expireDateEditBox" runat="server" Caption="Expiry date" Bind="ServiceInsp.ExpiryDate" />
<w:EditBox id="crewEditBox" runat="server" Caption="Crew" Bind="ServiceInsp.Crew" />
<w:EditBox id="crewLeaderEditBox" runat="server" Caption="Crew leader" Bind="ServiceInsp.CrewLeader" />
<w:EditBox id="completedByEditBox" runat="server" Caption="Completed by" Bind="ServiceInsp.CompletedBy" />
<w:EditBox id="ebPlanKey" runat="server" Caption="Plan key" Bind="ServiceInsp.PlanKey" />
</w:GroupBox>
<w:Grid id="GridIndexes" runat="server" Caption="Indexes" Bind="IndexHistories" AllowEdit="true">
<w:GridColumn id="colIndexCode" runat="server" Caption="Index" Bind="IndexCode" />
<w:GridColumn id="colIndexDescription" runat="server" Caption="Description" Bind="Description" />
<w:GridColumn id="colIndexValue" runat="server" Caption="Value" Bind="Value" Editable="true" />
</w:Grid>
<w:GridColumn id="gcSafetyMessageKey" runat="server" Visible="false" />
<w:GridColumn id="gcSortOrder" runat="server" Visible="false" />
</w:TabPage>
