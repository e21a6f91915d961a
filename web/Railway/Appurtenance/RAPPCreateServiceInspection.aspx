<%@ Page Language="C#" Inherits="Welririx.AssetManagement.Railway.RAPPCreateServiceInspection" %>
<html><head><title>Create service inspection</title></head>
<body><form method="post">
<w:GroupBox id="InspTypeGroupBox" runat="server" Caption="Inspection">
<w:AssetControl id="ACAsset" runat="server" Caption="Asset ID" Bind="ServiceInsp.AssetID" Required="true" />
<w:EditBox id="inspTypeEditBox" runat="server" Caption="Inspection type" Bind="ServiceInsp.InspectionTypeCode" Required="true" />
<w:EditBox id="inspType" runat="server" Caption="Inspection type key" Bind="ServiceInsp.InspectionType" ReadOnly="true" />
<w:EditBox id="description" runat="server" Caption="Description" Bind="ServiceInspType.Description" ReadOnly="true" />
<w:Button id="infoButton" runat="server" Text="Instructions" Rule="OpenInstructions" />
<w:Grid id="gdTypes" runat="server" Caption="Inspection types of the asset" Bind="Types">
<w:GridColumn id="colTypeCode" runat="server" Caption="Code" Bind="Code" />
<w:GridColumn id="colTypeDescription" runat="server" Caption="Description" Bind="Description" />
</w:Grid>
<w:EditBox id="assetLengthEditBox" runat="server" Caption="Asset length" Bind="ServiceInsp.AssetLength" />
<w:DropDownBox id="ddbLengthUOM" runat="server" Caption="Length unit" Bind="ServiceInsp.LengthUOM" />
<w:EditBox id="assetWidthEditBox" runat="server" Caption="Asset width" Bind="ServiceInsp.AssetWidth" />
<w:DropDownBox id="ddbWidthUOM" runat="server" Caption="Width unit" Bind="ServiceInsp.WidthUOM" />
</w:GroupBox>
<w:GroupBox id="scheduleGroupBox" runat="server" Caption="Schedule">
<w:EditBox id="scheduledDateEditBox" runat="server" Caption="Scheduled date" Bind="ServiceInsp.ScheduledDate" />
<w:EditBox id="startDateEditBox" runat="server" Caption="Start date" Bind="ServiceInsp.StartDate" />
<w:EditBox id="completedDateEditBox" runat="server" Caption="Completed date" Bind="ServiceInsp.CompletedDate" />
<w:EditBox id="expireDateEditBox" runat="server" Caption="Expiry date" Bind="ServiceInsp.ExpiryDate" />
<w:EditBox id="crewEditBox" runat="server" Caption="Crew" Bind="ServiceInsp.Crew" />
<w:EditBox id="crewLeaderEditBox" runat="server" Caption="Crew leader" Bind="ServiceInsp.CrewLeader" />
<w:EditBox id="completedByEditBox" runat="server" Caption="Completed by" Bind="ServiceInsp.CompletedBy" />
<w:EditBox id="ebPlanKey" runat="server" Caption="Plan key" Bind="ServiceInsp.PlanKey" />
<w:EditBox id="ebServiceRequest" runat="server" Caption="Service request" Bind="ServiceInsp.ServiceRequest" />
</w:GroupBox>
<w:Grid id="gdIndexHistories" runat="server" Caption="Indexes" Bind="IndexHistories" AllowEdit="true">
<w:GridColumn id="colIndexCode" runat="server" Caption="Index" Bind="IndexCode" />
<w:GridColumn id="colIndexDescription" runat="server" Caption="Description" Bind="Description" />
<w:GridColumn id="colIndexValue" runat="server" Caption="Value" Bind="Value" Editable="true" />
</w:Grid>
<w:Grid id="gdSampleUnits" runat="server" Caption="Sample units" Bind="SampleUnits" AllowAdd="true">
<w:GridColumn id="gridSampleKey" runat="server" Caption="Key" Bind="SampleUnitKey" />
<w:GridColumn id="gridUnitNumber" runat="server" Caption="Unit number" Bind="UnitNumber" Editable="true" />
<w:GridColumn id="gridDesc" runat="server" Caption="Description" Bind="Description" Editable="true" />
<w:GridColumn id="gridLength" runat="server" Caption="Length" Bind="Length" Editable="true" />
<w:GridColumn id="gridWidth" runat="server" Caption="Width" Bind="Width" Editable="true" />
<w:GridColumn id="gridArea" runat="server" Caption="Area" Bind="Area" Editable="true" />
</w:Grid>
<w:Grid id="gdObservations" runat="server" Caption="Observations" Bind="ServiceInspObservations">
<w:GridColumn id="colObsCode" runat="server" Caption="Observation" Bind="ObservationCode" />
<w:GridColumn id="colSevCode" runat="server" Caption="Severity" Bind="SeverityCode" />
<w:GridColumn id="colCompType" runat="server" Caption="Component type" Bind="ComponentType" />
</w:Grid>
<w:Button id="btnAddObservation" runat="server" Text="Add observation" Rule="AddObservation" />
<w:GroupBox id="CommentGroupBox" runat="server" Caption="Comments">
<w:HTMLComments id="HTMLComments1" runat="server" Caption="Comments" Bind="ServiceInsp.Comments" />
<w:AttachmentsCtl id="AttachmentsCtl1" runat="server" Caption="Attachments" Bind="ServiceInsp.Attachments" />
</w:GroupBox>
<w:NavigationBar id="NavigationBar1" runat="server">
<w:Button id="button2" runat="server" Text="Choose type" Rule="SelectInspectionType" />
<w:Button id="saveButton" runat="server" Text="Save" Rule="Save" />
<w:Button id="previous1Button" runat="server" Text="Previous" Rule="Cancel" />
<w:Button id="closeButton" runat="server" Text="Close" Rule="Cancel" />
</w:NavigationBar>
</form></body></html>
