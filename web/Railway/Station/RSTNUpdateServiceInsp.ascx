<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Railway.RSTNUpdateServiceInsp" %>
<w:GroupBox id="GroupBox1" runat="server" Caption="Inspection">
<w:EditBox id="ebInspKey" runat="server" Caption="Inspection number" Bind="ServiceInsp.InspectionNumber" ReadOnly="true" />
<w:EditBox id="inspTypeEditBox" runat="server" Caption="Inspection type" Bind="ServiceInsp.InspectionTypeCode" ReadOnly="true" />
<w:AssetControl id="ACAsset" runat="server" Caption="Asset ID" Bind="ServiceInsp.AssetID" ReadOnly="true" />
<w:EditBox id="assetLengthEditBox" runat="server" Caption="Asset length" Bind="ServiceInsp.AssetLength" />
<w:DropDownBox id="ddbLengthUOM" runat="server" Caption="Length unit" Bind="ServiceInsp.LengthUOM" />
<w:EditBox id="assetWidthEditBox" runat="server" Caption="Asset width" Bind="ServiceInsp.AssetWidth" />
<w:DropDownBox id="ddbWidthUOM" runat="server" Caption="Width unit" Bind="ServiceInsp.WidthUOM" />
<w:Button id="infoButton" runat="server" Text="Instructions" Rule="OpenInstructions" />
</w:GroupBox>
<w:TabPane id="tabs" runat="server">
<w:TabPage id="Information" runat="server" Title="Information" Method="SwapRule_Information" />
<w:TabPage id="Safety" runat="server" Title="Safety" Method="SwapRule_Safety" />
<w:TabPage id="Attachments" runat="server" Title="Attachments" Method="SwapRule_Attachments" />
<w:TabPage id="Comments" runat="server" Title="Comments" Method="SwapRule_Comments" />
<w:TabPage id="Usage" runat="server" Title="Usage" Method="SwapRule_Usage" />
<w:TabPage id="Schedules" runat="server" Title="Schedules" Method="SwapRule_Schedules" />
</w:TabPane>
<%-- Shown on the tabs: --%>
<w:EditBox id="scheduledDateEditBox" runat="server" Visible="false" />
<w:EditBox id="crewEditBox" runat="server" Visible="false" />
<w:EditBox id="startDateEditBox" runat="server" Visible="false" />
<w:EditBox id="completedDateEditBox" runat="server" Visible="false" />
<w:EditBox id="expireDateEditBox" runat="server" Visible="false" />
<w:EditBox id="crewLeaderEditBox" runat="server" Visible="false" />
<w:EditBox id="completedByEditBox" runat="server" Visible="false" />
<w:GroupBox id="GroupBox2" runat="server" Visible="false" />
<w:Grid id="GridIndexes" runat="server" Visible="false" />
<w:AttachmentsCtl id="AttachmentsCtl1" runat="server" Visible="false" />
<w:HTMLComments id="HTMLComments1" runat="server" Visible="false" />
<w:Grid id="gdSafetyMessage" runat="server" Visible="false" />
<w:EditBox id="ebPlanKey" runat="server" Visible="false" />
<w:GroupBox id="CommentGroupBox" runat="server" Visible="false" />
