// Stand-in for the Welririx platform (Welririx.AssetManagement): the base applets of the service
// inspections (create, observations, searches, instructions, lookup, update) and of the
// inspection-type setup. Each reads the monikers its railway subclass gives and shows a generic host view.
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>Access groups are host security: the one stand-in user belongs to every group.</summary>
	public static class AccessGroups
	{
		public static bool Allows(User user, string path)
		{
			return user != null && path != null;
		}
	}

	/// <summary>Helpers the inspection applets share.</summary>
	public abstract class InspectionAppletBase : Applet
	{
		protected Result NotAllowed(string path)
		{
			return new Result(30140, ResultSeverity.Error, "Access denied: " + path);
		}

		/// <summary>The first row a grid event names: selected, else the one whose key was deleted.</summary>
		protected Component SelectedRow(IEnumerable<Component> rows)
		{
			var state = GetControlValue(VContext.SourceID) as GridState;
			if (state == null) return null;
			if (state.SelectedRows.Count > 0) return state.SelectedRows[0].Component as Component;
			if (state.DeletedKeys.Count > 0) return rows.FirstOrDefault(r => Store.Same(r.KeyValue, state.DeletedKeys[0]));
			return null;
		}

		/// <summary>Sets the fields of a new row from the grid's added row.</summary>
		protected bool FillFromAddedRow(Component item)
		{
			var state = GetControlValue(VContext.SourceID) as GridState;
			if (state == null || state.AddedRows.Count == 0) return false;
			foreach (GridState.GridCell c in state.AddedRows[0].Cells) item[c.Column.Bind] = c.Value;
			state.AcceptEdits();
			return true;
		}

		public Result Close()
		{
			return CloseApplet();
		}
	}

	#region Inspection-type setup

	/// <summary>A list of rows of one kind under a parent key: add, delete and open a row.</summary>
	public abstract class InspectionListApplet : InspectionAppletBase
	{
		/// <summary>The CompList id of the list.</summary>
		protected abstract string ListId { get; }

		/// <summary>The field of a row that holds the parent's key.</summary>
		protected abstract string ParentField { get; }

		/// <summary>The fields a row shows and a new row is given.</summary>
		public abstract string[] ListColumns { get; }

		public object ParentKey { get; protected set; }

		protected ComponentSet List { get { return (ComponentSet)CompList.GetByID(ListId); } }

		public IEnumerable<Component> Rows { get { return List.Cast<Component>(); } }

		public virtual Result InitView(object parentKey)
		{
			ParentKey = parentKey;
			List.LoadByParent(ParentField, parentKey);
			return OpenWindow("~/AssetManagementApplet/InspectionList.aspx", Width, Height);
		}

		/// <summary>A new row of the list's kind.</summary>
		protected virtual Component NewRow() { return List.NewItem(); }

		/// <summary>The field a new row must have, if any.</summary>
		protected virtual string RequiredField { get { return null; } }

		/// <summary>Stores a new row under the parent.</summary>
		public virtual Result AddRow()
		{
			Component item = NewRow();
			if (!FillFromAddedRow(item)) return Result.Success;
			if (RequiredField != null && Convert.ToString(item[RequiredField]).Trim().Length == 0)
			{
				SetValidationMessage(VContext.SourceID, GetLocalString("Required"));
				return Result.Success;
			}
			item[ParentField] = ParentKey;
			Result retval = item.Add();
			List.Load();
			return retval;
		}

		public Result DeleteRow()
		{
			Component row = SelectedRow(Rows);
			if (row == null) return Result.NoDataFound;
			Result retval = row.Delete();
			List.Load();
			return retval;
		}

		public virtual Result OpenRow()
		{
			Component row = SelectedRow(Rows);
			return row == null ? Result.NoDataFound : CloseApplet(row);
		}
	}

	/// <summary>The setup of the inspection types of one asset type: the types and, for the one chosen, its parts.</summary>
	public class AssetInspectionTypeApplet : InspectionAppletBase
	{
		protected virtual int m_AssetType { get { return 0; } }
		protected virtual string m_MON_SERVINSPTYPE { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPEOBS { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPESEV { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPENDX { get { return null; } }
		protected virtual string m_APP_SERVINSPINFO { get { return null; } }
		protected virtual string m_APP_SERVINSPTYPEINFO { get { return null; } }
		protected virtual string m_APP_SERVINSPTYPENDXINFO { get { return null; } }
		protected virtual string m_APP_SERVINSPTYPEDETAIL { get { return null; } }
		protected virtual string m_APP_SERVINSPTYPEOBSINFO { get { return null; } }
		protected virtual string m_APP_SERVINSPTYPEOBSDETAIL { get { return null; } }
		protected virtual string m_APP_SERVINSPTYPESEVINFO { get { return null; } }
		protected virtual string m_APP_SERVINSPTYPECOMPINFO { get { return null; } }

		protected ServiceInspectionType CurrentType { get { return (ServiceInspectionType)CompList.GetByID("ServiceInspType"); } }

		/// <summary>The types of the asset type.</summary>
		public List<Component> Types
		{
			get { return ((Component)NewComponent(m_MON_SERVINSPTYPE)).Find(r => Store.Same(Store.Get(r, "AssetType"), m_AssetType)); }
		}

		/// <summary>The observations of the current type.</summary>
		public List<Component> Observations
		{
			get
			{
				object key = CurrentType.KeyValue;
				return Store.IsEmpty(key) ? new List<Component>() : ((Component)NewComponent(m_MON_SERVINSPTYPEOBS)).Find(r => Store.Same(Store.Get(r, "InspectionType"), key));
			}
		}

		/// <summary>The severities of the current observation.</summary>
		public List<Component> Severities
		{
			get
			{
				object key = ((Component)CompList.GetByID("ServInspTypeObs")).KeyValue;
				return Store.IsEmpty(key) ? new List<Component>() : ((Component)NewComponent(m_MON_SERVINSPTYPESEV)).Find(r => Store.Same(Store.Get(r, "ObservationDefinitionKey"), key));
			}
		}

		/// <summary>The indexes of the current type.</summary>
		public List<Component> Indexes
		{
			get
			{
				object key = CurrentType.KeyValue;
				return Store.IsEmpty(key) ? new List<Component>() : ((Component)NewComponent(m_MON_SERVINSPTYPENDX)).Find(r => Store.Same(Store.Get(r, "InspectionType"), key));
			}
		}

		public virtual Result InitView()
		{
			return OpenWindow("~/AssetManagementApplet/InspectionTypes.aspx", Width, Height);
		}

		/// <summary>Adds a type of this asset type from the types grid.</summary>
		public Result AddType()
		{
			var type = (ServiceInspectionType)NewComponent(m_MON_SERVINSPTYPE);
			if (!FillFromAddedRow(type)) return Result.Success;
			if (type.Code.Trim().Length == 0)
			{
				SetValidationMessage("gdTypes", GetLocalString("Required"));
				return Result.Success;
			}
			type.AssetType = m_AssetType;
			return type.Add();
		}

		public Result DeleteType()
		{
			Component row = SelectedRow(Types);
			if (row == null) return Result.NoDataFound;
			if (Store.Same(row.KeyValue, CurrentType.KeyValue)) CurrentType.Clear();
			return row.Delete();
		}

		/// <summary>Makes the chosen type current.</summary>
		public Result SelectType()
		{
			Component row = SelectedRow(Types);
			if (row == null) return Result.NoDataFound;
			CurrentType.KeyValue = row.KeyValue;
			((Component)CompList.GetByID("ServInspTypeObs")).Clear();
			return CurrentType.LoadByKey();
		}

		public Result SelectObservation()
		{
			Component row = SelectedRow(Observations);
			if (row == null) return Result.NoDataFound;
			var obs = (Component)CompList.GetByID("ServInspTypeObs");
			obs.KeyValue = row.KeyValue;
			return obs.LoadByKey();
		}

		Result OpenForType(string moniker)
		{
			if (Store.IsEmpty(CurrentType.KeyValue))
			{
				OpenMessageBox(GetLocalString("ChooseInspType"));
				return Result.Success;
			}
			return CallChildApplet(moniker, Reload, CurrentType.KeyValue);
		}

		Result Reload(params object[] info)
		{
			if (!Store.IsEmpty(CurrentType.KeyValue)) CurrentType.LoadByKey();
			return Result.Success;
		}

		public Result OpenTypeList() { return CallChildApplet(m_APP_SERVINSPINFO, TypeChosen, m_AssetType); }
		public Result OpenTypeDetail() { return OpenForType(m_APP_SERVINSPTYPEINFO); }
		public Result OpenIndexes() { return OpenForType(m_APP_SERVINSPTYPENDXINFO); }
		public Result OpenDetailPages() { return OpenForType(m_APP_SERVINSPTYPEDETAIL); }
		public Result OpenObservations() { return OpenForType(m_APP_SERVINSPTYPEOBSINFO); }
		public Result OpenComponentTypes() { return OpenForType(m_APP_SERVINSPTYPECOMPINFO); }

		public Result OpenObservationDetail() { return OpenForObservation(m_APP_SERVINSPTYPEOBSDETAIL); }
		public Result OpenSeverities() { return OpenForObservation(m_APP_SERVINSPTYPESEVINFO); }

		Result OpenForObservation(string moniker)
		{
			object key = ((Component)CompList.GetByID("ServInspTypeObs")).KeyValue;
			if (Store.IsEmpty(key))
			{
				OpenMessageBox(GetLocalString("ChooseObservation"));
				return Result.Success;
			}
			return CallChildApplet(moniker, null, key);
		}

		Result TypeChosen(params object[] info)
		{
			var row = info != null && info.Length > 0 ? info[0] as Component : null;
			if (row == null) return Result.Success;
			CurrentType.KeyValue = row.KeyValue;
			((Component)CompList.GetByID("ServInspTypeObs")).Clear();
			return CurrentType.LoadByKey();
		}
	}

	/// <summary>The inspection types of an asset type: add, delete, choose one.</summary>
	public class AssetServiceInspTypeInfoApplet : InspectionListApplet
	{
		protected virtual string m_MON_SERVINSPTYPE { get { return null; } }
		protected virtual string m_InspTypeAccessGroupPath { get { return null; } }
		protected virtual int m_InspTypeParentAccessGroupKey { get { return 0; } }

		protected override string ListId { get { return "InspTypes"; } }
		protected override string ParentField { get { return "AssetType"; } }
		public override string[] ListColumns { get { return new[] { "Code", "Description" }; } }

		public override Result InitView(object assetType)
		{
			if (!AccessGroups.Allows(CurrentUser, m_InspTypeAccessGroupPath + m_InspTypeParentAccessGroupKey)) return NotAllowed(m_InspTypeAccessGroupPath);
			CompList.Add(m_MON_SERVINSPTYPE, "InspType");
			return base.InitView(assetType);
		}
	}

	/// <summary>A form for one stored row: load it by key, save it.</summary>
	public abstract class InspectionFormApplet : InspectionAppletBase
	{
		/// <summary>The CompList id of the row.</summary>
		protected abstract string FormId { get; }
		protected abstract string FormPage { get; }

		public virtual Result InitView(object key)
		{
			var row = (Component)CompList.GetByID(FormId);
			row.KeyValue = key;
			Result retval = row.LoadByKey();
			if (retval.IsNoDataFound) return retval;
			return OpenWindow(FormPage, Width, Height);
		}

		public Result Save()
		{
			Result retval = Result.Success;
			if (!ValidatePageControls()) return retval;
			retval = ((Component)CompList.GetByID(FormId)).Update();
			if (retval.IsSuccess) return CloseApplet();
			return retval;
		}
	}

	/// <summary>One inspection type: its code, description and instructions.</summary>
	public class AssetServInspTypeDetailApplet : InspectionFormApplet
	{
		protected override string FormId { get { return "InspType"; } }
		protected override string FormPage { get { return "~/AssetManagementApplet/InspectionTypeDetail.aspx"; } }
	}

	/// <summary>The indexes of an inspection type.</summary>
	public class AssetServiceInspIndexInfoApplet : InspectionListApplet
	{
		protected virtual int m_AssetType { get { return 0; } }
		protected virtual string m_MON_SERVINSPNDX { get { return null; } }

		protected override string ListId { get { return "InspIndexes"; } }
		protected override string ParentField { get { return "InspectionType"; } }
		public override string[] ListColumns { get { return new[] { "IndexCode", "Description" }; } }

		/// <summary>Only a type of this asset type gets indexes here.</summary>
		public override Result InitView(object typeKey)
		{
			var type = (ServiceInspectionType)NewComponent(((InspectionComponent)NewComponent(m_MON_SERVINSPNDX)).Sibling("ServiceInspectionType"));
			type.InspectionType = Converter.CastToInt(typeKey);
			if (type.LoadByKey().IsNoDataFound || type.AssetType != m_AssetType) return Result.NoDataFound;
			return base.InitView(typeKey);
		}
	}

	/// <summary>The component types an inspection type may inspect.</summary>
	public class AssetServiceInspCompInfoApplet : InspectionAppletBase
	{
		protected virtual string m_MON_SERVTYPES { get { return null; } }

		public string[] ListColumns { get { return new[] { "ComponentType" }; } }

		ServiceInspectionType Type { get { return (ServiceInspectionType)CompList.GetByID("InspType"); } }

		public IEnumerable<Component> Rows { get { return Type.Comps.Cast<Component>(); } }

		public virtual Result InitView(object typeKey)
		{
			if (CompList.GetByID("InspType") == null) CompList.Add(m_MON_SERVTYPES, "InspType");
			Type.KeyValue = typeKey;
			Result retval = Type.LoadByKey();
			if (retval.IsNoDataFound) return retval;
			return OpenWindow("~/AssetManagementApplet/InspectionList.aspx", Width, Height);
		}

		public Result AddRow()
		{
			Component item = Type.Comps.NewItem();
			if (!FillFromAddedRow(item)) return Result.Success;
			Type.Comps.Add(item);
			return Type.Update();
		}

		public Result DeleteRow()
		{
			Component row = SelectedRow(Rows);
			if (row == null) return Result.NoDataFound;
			Type.Comps.Remove(row);
			return Type.Update();
		}

		public Result OpenRow()
		{
			return CloseApplet(SelectedRow(Rows));
		}
	}

	/// <summary>The observations of an inspection type; a row opens its detail pages.</summary>
	public class AssetServiceInspTypeObsInfoApplet : InspectionListApplet
	{
		protected string m_CL_SERVINSPTYPEOBS { get { return "InspTypeObservations"; } }
		protected string m_CL_OBSERVATION { get { return "InspTypeObservation"; } }

		protected virtual string m_MON_SERVINSPTYPEOBS { get { return null; } }
		protected virtual string m_APP_SERVDETAILPOP { get { return null; } }

		protected override string ListId { get { return m_CL_SERVINSPTYPEOBS; } }
		protected override string ParentField { get { return "InspectionType"; } }
		public override string[] ListColumns { get { return new[] { "ObservationCode", "Description", "DetailKey" }; } }

		protected override Component NewRow() { return (Component)NewComponent(m_MON_SERVINSPTYPEOBS); }
		protected override string RequiredField { get { return "ObservationCode"; } }

		/// <summary>Opens the detail pages of the chosen observation.</summary>
		public override Result OpenRow()
		{
			Component row = SelectedRow(Rows);
			if (row == null) return Result.NoDataFound;
			var current = (Component)CompList.GetByID(m_CL_OBSERVATION);
			current.KeyValue = row.KeyValue;
			current.LoadByKey();
			return CallChildApplet(m_APP_SERVDETAILPOP, DetailChosen, ParentKey);
		}

		/// <summary>Gives the observation the detail page chosen for it.</summary>
		Result DetailChosen(params object[] info)
		{
			var detail = info != null && info.Length > 0 ? info[0] as Component : null;
			if (detail == null) return Result.Success;
			var current = (Component)CompList.GetByID(m_CL_OBSERVATION);
			current["DetailKey"] = detail.KeyValue;
			Result retval = current.Update();
			List.Load();
			return retval;
		}
	}

	/// <summary>One observation of an inspection type: its code and description.</summary>
	public class AssetServiceInspTypeObsDetailApplet : InspectionFormApplet
	{
		protected override string FormId { get { return "InspTypeObs"; } }
		protected override string FormPage { get { return "~/AssetManagementApplet/InspectionObservationDetail.aspx"; } }
	}

	/// <summary>The severities of an observation of an inspection type.</summary>
	public class AssetServiceInspTypeObsSevInfoApplet : InspectionListApplet
	{
		protected virtual string m_MON_SERVINSPTYPEOBSEV { get { return null; } }

		protected override string ListId { get { return "ObsSeverity"; } }
		protected override string ParentField { get { return "ObservationDefinitionKey"; } }
		public override string[] ListColumns { get { return new[] { "SeverityCode", "Description" }; } }

		protected override Component NewRow() { return (Component)NewComponent(m_MON_SERVINSPTYPEOBSEV); }
	}

	/// <summary>The detail pages linked to an inspection type; adding one opens the detail page creation.</summary>
	public class AssetServiceTypeDetailPageApplet : InspectionListApplet
	{
		protected virtual string m_APP_CREATESERVDETAIL { get { return null; } }

		protected override string ListId { get { return "DetailLinks"; } }
		protected override string ParentField { get { return "InspectionType"; } }
		public override string[] ListColumns { get { return new[] { "Detail.Code", "Detail.Description" }; } }

		public override Result AddRow()
		{
			return CallChildApplet(m_APP_CREATESERVDETAIL, Linked, ParentKey);
		}

		Result Linked(params object[] info)
		{
			return List.Load();
		}
	}

	/// <summary>Creates a detail page definition and links it to an inspection type.</summary>
	public class AssetCreateServiceTypeDetailApplet : InspectionAppletBase
	{
		protected virtual string m_MON_SERVINSPTYPEDETAIL { get { return null; } }
		protected virtual string m_APP_SERVDETAILPOP { get { return null; } }

		object m_TypeKey;

		public virtual Result InitView(object typeKey)
		{
			m_TypeKey = typeKey;
			return OpenWindow("~/AssetManagementApplet/InspectionDetailCreate.aspx", Width, Height);
		}

		/// <summary>Stores the detail page and its link to the type.</summary>
		public Result Save()
		{
			var detail = (ServiceInspectionDetail)CompList.GetByID("ServiceInspDetail");
			if (detail.Code.Trim().Length == 0)
			{
				SetValidationMessage("ebCode", GetLocalString("Required"));
				return Result.Success;
			}
			Result retval = Store.IsEmpty(detail.KeyValue) ? detail.Add() : detail.Update();
			if (!retval.IsSuccess || m_TypeKey == null) return retval;
			var link = (Component)NewComponent(m_MON_SERVINSPTYPEDETAIL);
			link["InspectionType"] = m_TypeKey;
			link["DetailKey"] = detail.KeyValue;
			retval += link.Add();
			return retval.IsSuccess ? CloseApplet(detail) : retval;
		}

		/// <summary>Picks an existing detail page through the detail pop-up instead.</summary>
		public Result PickExisting()
		{
			return CallChildApplet(m_APP_SERVDETAILPOP, Picked);
		}

		Result Picked(params object[] info)
		{
			var chosen = info != null && info.Length > 0 ? info[0] as Component : null;
			if (chosen == null) return Result.Success;
			var detail = (Component)CompList.GetByID("ServiceInspDetail");
			detail.KeyValue = chosen.KeyValue;
			return detail.LoadByKey();
		}
	}

	/// <summary>Chooses a detail page definition: from the list, or a new one.</summary>
	public class AssetServiceDetailPopApplet : InspectionAppletBase
	{
		protected virtual string m_MON_SERVINSPDETAIL { get { return null; } }
		protected virtual string m_APP_SERVINSPDETAILPAGESEL { get { return null; } }
		protected virtual string m_APP_SERVINSPCREATEDETAIL { get { return null; } }

		public virtual Result InitView()
		{
			return CallChildApplet(m_APP_SERVINSPDETAILPAGESEL, Chosen);
		}

		object m_TypeKey;

		/// <summary>A new detail page made here is stored for the inspection type.</summary>
		public Result InitView(object typeKey)
		{
			m_TypeKey = typeKey;
			return InitView();
		}

		Result Chosen(params object[] info)
		{
			var state = info != null && info.Length > 0 ? info[0] as GridState : null;
			if (state == null || state.SelectedRows.Count == 0) return CallChildApplet(m_APP_SERVINSPCREATEDETAIL, Done, m_TypeKey);
			var detail = (Component)NewComponent(m_MON_SERVINSPDETAIL);
			detail.KeyValue = ((Component)state.SelectedRows[0].Component).KeyValue;
			detail.LoadByKey();
			return CloseApplet(detail);
		}

		Result Done(params object[] info)
		{
			return CloseApplet(info);
		}
	}

	/// <summary>Detail pages for an observation of an inspection.</summary>
	public class AssetServiceObsDetailPopApplet : AssetServiceDetailPopApplet
	{
		protected virtual string m_MON_SERVINSPOBS { get { return null; } }

		protected override string m_MON_SERVINSPDETAIL
		{
			get { return ((InspectionComponent)NewComponent(m_MON_SERVINSPOBS)).Sibling("ServiceInspectionDetail"); }
		}
	}

	/// <summary>Searches the detail page definitions.</summary>
	public class AssetServiceDetailPageSelectApplet : SearchApplet
	{
	}

	#endregion

	#region Service inspections

	/// <summary>Searches the observations of an inspection type (m_ParentKey).</summary>
	public class AssetObsSearchApplet : SearchApplet
	{
		protected object m_ParentKey;

		public Result InitView(object inspectionType)
		{
			m_ParentKey = inspectionType;
			Result retval = base.InitView(true, (string)null);
			return retval + PerformSearch();
		}
	}

	/// <summary>Searches the severities of the observations of an inspection type, of one observation code if given.</summary>
	public class AssetObsSeveritySearchApplet : SearchApplet
	{
		protected object m_ParentKey;
		protected string m_ObsCode;

		public Result InitView(object inspectionType, string obsCode)
		{
			m_ParentKey = inspectionType;
			m_ObsCode = obsCode;
			Result retval = base.InitView(true, (string)null);
			return retval + PerformSearch();
		}
	}

	/// <summary>Searches the component types linked to an asset and allowed for an inspection type.</summary>
	public class AssetCompTypeSearchApplet : SearchApplet
	{
		protected virtual string m_MON_ASSETLINK { get { return null; } }
		protected virtual string m_MON_INSPTYPECOMP { get { return null; } }
		/// <summary>The path, on a link, of its component type's code.</summary>
		protected virtual string m_COMPTYPE { get { return null; } }

		int m_AssetKey;
		object m_InspType;

		public Result InitView(int assetKey, object inspectionType)
		{
			m_AssetKey = assetKey;
			m_InspType = inspectionType;
			Result retval = base.InitView(true, (string)null);
			return retval + PerformSearch();
		}

		protected override Result PerformSearch(DBOperativeCollection wheres, bool substitute)
		{
			var linked = ((Component)NewComponent(m_MON_ASSETLINK)).Find(r => Store.Same(Store.Get(r, "AssetKey"), m_AssetKey))
				.Select(l => Convert.ToString(GetPath(l, m_COMPTYPE))).ToList();
			var allowed = ((Component)NewComponent(m_MON_INSPTYPECOMP)).Find(r => Store.Same(Store.Get(r, "InspectionType"), m_InspType))
				.Select(c => Convert.ToString(c["ComponentType"])).ToList();
			Result retval = base.PerformSearch(wheres, substitute);
			SearchResults = SearchResults.Where(t => linked.Contains(Convert.ToString(t["Code"])) && allowed.Contains(Convert.ToString(t["Code"]))).ToList();
			return retval;
		}

		static object GetPath(object o, string path)
		{
			foreach (string p in path.Split('.')) if (o != null) o = GetMember(o, p);
			return o;
		}
	}

	/// <summary>Shows the instructions of an inspection type.</summary>
	public class AssetOpenInstructionApplet : InspectionAppletBase
	{
		/// <summary>The moniker of the inspection type.</summary>
		protected virtual string m_MON_SERVINSP { get { return null; } }

		public virtual Result InitView(object typeKey)
		{
			CompList.Add(m_MON_SERVINSP, "InspType");
			var type = (Component)CompList.GetByID("InspType");
			type.KeyValue = typeKey;
			Result retval = type.LoadByKey();
			if (retval.IsNoDataFound) return retval;
			return OpenWindow("~/AssetManagementApplet/InspectionInstructions.aspx", Width, Height);
		}
	}

	/// <summary>Creates a service inspection of an asset: type, schedule, index histories and observations.</summary>
	public class AssetCreateServiceInspApplet : InspectionAppletBase
	{
		protected virtual string m_PAGE_CREATESERVINSP { get { return null; } }
		protected virtual string m_PAGE_CREATESERVINSPNAME { get { return null; } }
		protected virtual string m_ASSETNAME { get { return null; } }
		protected virtual string m_ASSETTYPE { get { return null; } }
		protected virtual string m_InspTypeAccessGroupPath { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPE { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPEDETAIL { get { return null; } }
		protected virtual string m_MON_SERVINSP { get { return null; } }
		protected virtual string m_MON_INDXHIST { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPEINDX { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPEOBS { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPESEV { get { return null; } }
		protected virtual string m_MON_SERVINSPOBS { get { return null; } }
		protected virtual string m_MON_SAMPLEUNIT { get { return null; } }
		protected virtual string m_APP_INFOVIEWER { get { return null; } }
		protected virtual string m_APP_INFOBUTTON { get { return null; } }
		protected virtual string m_APP_SEVERSEARCH { get { return null; } }
		protected virtual string m_APP_OBSSEARCH { get { return null; } }
		protected virtual string m_APP_COMPTYPESEARCH { get { return null; } }

		protected ServiceInspection Inspection { get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); } }
		protected ComponentSet IndexHistories { get { return (ComponentSet)CompList.GetByID("IndexHistories"); } }
		protected ComponentSet Observations { get { return (ComponentSet)CompList.GetByID("ServiceInspObservations"); } }

		/// <summary>The applet that adds an observation: this applet's name with "Obs" (RBRCreateServiceInspObsApplet).</summary>
		protected string ObservationApplet { get { return GetType().FullName.Replace("CreateServiceInspApplet", "CreateServiceInspObsApplet"); } }

		/// <summary>The inspection's sample units.</summary>
		public ComponentCollection SampleUnits { get { return Inspection.SampleUnits; } }

		public virtual Result InitView()
		{
			if (!AccessGroups.Allows(CurrentUser, m_InspTypeAccessGroupPath)) return NotAllowed(m_InspTypeAccessGroupPath);
			SetViewTabTitle(m_ASSETNAME + ": " + m_PAGE_CREATESERVINSPNAME);
			return OpenWindow(m_PAGE_CREATESERVINSP, Width, Height);
		}

		/// <summary>Starts on the asset an info viewer shows.</summary>
		public Result InitView(int assetKey)
		{
			var asset = new Asset { AssetKey = assetKey };
			if (asset.LoadByKey().IsNoDataFound) return Result.NoDataFound;
			Inspection.AssetKey = assetKey;
			Inspection["AssetID"] = asset.ID;
			return InitView();
		}

		protected override Result InitialLoad()
		{
			Result retval = LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			return retval + LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
		}

		/// <summary>The asset the ID in ACAsset names, of this applet's asset type; null if there is none.</summary>
		protected IAsset ChosenAsset()
		{
			string id = Convert.ToString(Inspection["AssetID"]);
			var found = new Asset().Find(r => Store.Same(Store.Get(r, "ID"), id)
				&& Convert.ToString(Store.Get(r, "Moniker")).EndsWith("." + m_ASSETTYPE, StringComparison.OrdinalIgnoreCase));
			// The asset the inspection was started on, where several share its ID (segments of one rail).
			return (found.FirstOrDefault(a => Store.Same(a.KeyValue, Inspection.AssetKey)) ?? found.FirstOrDefault()) as IAsset;
		}

		/// <summary>The inspection types of the chosen asset's type.</summary>
		public List<Component> Types
		{
			get
			{
				IAsset asset = ChosenAsset();
				return asset == null ? new List<Component>()
					: ((Component)NewComponent(m_MON_SERVINSPTYPE)).Find(r => Store.Same(Store.Get(r, "AssetType"), asset.AssetType.AssetType));
			}
		}

		/// <summary>Takes the type whose code is entered: its description and its indexes as index-history rows.</summary>
		public Result SelectInspectionType()
		{
			if (ChosenAsset() == null) return NoAsset();
			Component type = Types.FirstOrDefault(t => Store.Same(t["Code"], Inspection["InspectionTypeCode"]));
			if (type == null) return NoType();
			Inspection["InspectionType"] = type.KeyValue;
			var chosen = (Component)CompList.GetByID("ServiceInspType");
			chosen.KeyValue = type.KeyValue;
			Result retval = chosen.LoadByKey();
			IndexHistories.Clear();
			foreach (Component index in ((Component)NewComponent(m_MON_SERVINSPTYPEINDX)).Find(r => Store.Same(Store.Get(r, "InspectionType"), type.KeyValue)))
			{
				var history = (Component)NewComponent(m_MON_INDXHIST);
				history["IndexCode"] = index["IndexCode"];
				history["Description"] = index["Description"];
				IndexHistories.Add(history);
			}
			return retval;
		}

		public Result OpenInstructions()
		{
			object type = Inspection["InspectionType"];
			if (Store.IsEmpty(type)) return NoType();
			return CallChildApplet(m_APP_INFOBUTTON, null, type);
		}

		Result NoType()
		{
			SetValidationMessage("inspTypeEditBox", GetLocalString("UnknownInspType"));
			return Result.Success;
		}

		public Result AddObservation()
		{
			IAsset asset = ChosenAsset();
			object type = Inspection["InspectionType"];
			if (asset == null) return NoAsset();
			if (Store.IsEmpty(type)) return NoType();
			return CallChildApplet(ObservationApplet, ObservationAdded, asset.AssetKey, Converter.CastToInt(type));
		}

		Result ObservationAdded(params object[] info)
		{
			var obs = info != null && info.Length > 0 ? info[0] as Component : null;
			return obs == null ? Result.Success : Observations.Add(obs);
		}

		Result NoAsset()
		{
			SetValidationMessage("ACAsset", GetLocalString("AssetNotFound"));
			return Result.Success;
		}

		/// <summary>Stores the inspection, its index histories and observations, and opens it.</summary>
		public Result Save()
		{
			Result retval = Result.Success;
			if (!ValidatePageControls()) return retval;
			IAsset asset = ChosenAsset();
			if (asset == null) return NoAsset();
			if (Store.IsEmpty(Inspection["InspectionType"])) return NoType();
			Inspection.AssetKey = asset.AssetKey;
			Inspection.AssetType = asset.AssetType.AssetType;
			retval = Inspection.Add();
			if (!retval.IsSuccess) return retval;
			IndexHistories.SetParent("InspectionNumber", Inspection.InspectionNumber);
			Observations.SetParent("InspectionNumber", Inspection.InspectionNumber);
			retval += IndexHistories.Save();
			retval += Observations.Save();
			if (!retval.IsSuccess) return retval;
			IsClean = true;
			ReturnToHomePage();
			return CallChildApplet(m_APP_INFOVIEWER, null, Inspection.InspectionNumber);
		}

		public Result Cancel()
		{
			ReturnToHomePage();
			return Result.Success;
		}
	}

	/// <summary>One observation of an inspection: code, severity, component type, found through the searches.</summary>
	public class AssetCreateServiceInspObsApplet : InspectionAppletBase
	{
		protected virtual string m_APP_SEVERSEARCH { get { return null; } }
		protected virtual string m_APP_OBSSEARCH { get { return null; } }
		protected virtual string m_APP_COMPTYPESEARCH { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPEOBS { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPESEV { get { return null; } }
		protected virtual string m_MON_SERVINSP { get { return null; } }
		protected virtual string m_MON_SAMPLEUNIT { get { return null; } }

		int m_AssetKey;
		int m_InspType;
		int m_InspectionNumber;

		protected ServiceInspectionObservation Observation { get { return (ServiceInspectionObservation)CompList.GetByID("ServiceInspObservation"); } }

		/// <summary>For an inspection not yet stored: the asset and the inspection type.</summary>
		public Result InitView(int assetKey, int inspectionType)
		{
			m_AssetKey = assetKey;
			m_InspType = inspectionType;
			return OpenWindow("~/AssetManagementApplet/InspectionObservation.aspx", Width, Height);
		}

		/// <summary>For a stored inspection: the observation is added to it.</summary>
		public Result InitView(int inspectionNumber)
		{
			var insp = (ServiceInspection)NewComponent(m_MON_SERVINSP);
			insp.InspectionNumber = inspectionNumber;
			if (insp.LoadByKey().IsNoDataFound) return Result.NoDataFound;
			m_InspectionNumber = inspectionNumber;
			return InitView(insp.AssetKey, Converter.CastToInt(insp["InspectionType"]));
		}

		public Result SearchObservation() { return CallChildApplet(m_APP_OBSSEARCH, Chosen("ObservationCode"), m_InspType); }
		public Result SearchSeverity() { return CallChildApplet(m_APP_SEVERSEARCH, Chosen("SeverityCode"), m_InspType, Observation.ObservationCode); }
		public Result SearchComponentType() { return CallChildApplet(m_APP_COMPTYPESEARCH, Chosen("ComponentType"), m_AssetKey, m_InspType); }

		EventDelegate Chosen(string field)
		{
			return info =>
			{
				var state = info != null && info.Length > 0 ? info[0] as GridState : null;
				if (state != null && state.SelectedRows.Count > 0)
				{
					var row = (Component)state.SelectedRows[0].Component;
					Observation[field] = row[field == "ComponentType" ? "Code" : field];
				}
				return Result.Success;
			};
		}

		/// <summary>Checks the codes against the type's observations and severities, then hands the observation back.</summary>
		public Result OK()
		{
			var obsDef = ((Component)NewComponent(m_MON_SERVINSPTYPEOBS)).Find(r =>
				Store.Same(Store.Get(r, "InspectionType"), m_InspType) && Store.Same(Store.Get(r, "ObservationCode"), Observation.ObservationCode)).FirstOrDefault();
			if (obsDef == null)
			{
				SetValidationMessage("ebObservationCode", GetLocalString("UnknownObservation"));
				return Result.Success;
			}
			if (Observation.SeverityCode.Length > 0 && ((Component)NewComponent(m_MON_SERVINSPTYPESEV)).Find(r =>
				Store.Same(Store.Get(r, "ObservationDefinitionKey"), obsDef.KeyValue) && Store.Same(Store.Get(r, "SeverityCode"), Observation.SeverityCode)).Count == 0)
			{
				SetValidationMessage("ebSeverityCode", GetLocalString("UnknownSeverity"));
				return Result.Success;
			}
			string unit = Convert.ToString(Observation["SampleUnit"]);
			if (unit.Length > 0 && m_InspectionNumber > 0 && ((Component)NewComponent(m_MON_SAMPLEUNIT)).Find(r =>
				Store.Same(Store.Get(r, "InspectionNumber"), m_InspectionNumber) && Store.Same(Store.Get(r, "UnitNumber"), unit)).Count == 0)
			{
				SetValidationMessage("ebSampleUnit", GetLocalString("UnknownSampleUnit"));
				return Result.Success;
			}
			if (m_InspectionNumber > 0)
			{
				Observation.InspectionNumber = m_InspectionNumber;
				Result retval = Observation.Add();
				if (!retval.IsSuccess) return retval;
			}
			return CloseApplet(Observation);
		}
	}

	/// <summary>Finds service inspections of one asset type and opens or deletes them.</summary>
	public class LookupServiceInspApplet : SearchApplet
	{
		protected virtual string PageUrl { get { return null; } }
		protected virtual int m_AssetType { get { return 0; } }

		protected override string m_BIND { get { return "ServiceInsp"; } }

		/// <summary>Deletes one inspection; each asset type's lookup loads it as its own class.</summary>
		protected virtual Result DeleteInspection(int InspKey)
		{
			return Result.NoDataFound;
		}

		/// <summary>The applet that updates an inspection: this applet's name with Update (RBRUpdateServiceInspApplet).</summary>
		protected string UpdateApplet { get { return GetType().FullName.Replace("LookupServiceInspApplet", "UpdateServiceInspApplet"); } }

		public override Result InitView()
		{
			CompList.Add(new ServiceInspection(), m_BIND);
			return InitView(false, false, PageUrl);
		}

		protected override Result PerformSearch(DBOperativeCollection wheres, bool substitute)
		{
			wheres.Add(new IDOperativeByCommonID("AssetManagement", m_BIND + ".AssetType", m_AssetType));
			return base.PerformSearch(wheres, substitute);
		}

		public Result OpenInspection()
		{
			var state = GetControlValue(VContext.SourceID) as GridState;
			if (state == null || state.SelectedRows.Count == 0) return Result.NoDataFound;
			return CallChildApplet(UpdateApplet, null, ((IServiceInspection)state.SelectedRows[0].Component).InspectionNumber);
		}

		public Result DeleteSelected()
		{
			var state = GetControlValue(VContext.SourceID) as GridState;
			if (state == null || state.DeletedKeys.Count == 0) return Result.NoDataFound;
			Result retval = DeleteInspection(Converter.CastToInt(state.DeletedKeys[0]));
			if (retval.IsNoDataFound) OpenMessageBox(GetLocalString("InspectionNotFound"));
			return retval + PerformSearch();
		}
	}

	/// <summary>Shows a stored inspection in its tabs, saves it, adds observations.</summary>
	public class AssetUpdateServiceInspApplet : InspectionAppletBase
	{
		protected virtual string PageUrl { get { return null; } }
		protected virtual string m_PAGE_UPDATESERVINSPNAME { get { return null; } }
		protected virtual string m_InspTypeAccessGroupPath { get { return null; } }
		protected virtual string m_MON_INDXHIST { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPEINDX { get { return null; } }
		protected virtual string m_MON_SERVINSPTYPEDETAIL { get { return null; } }
		protected virtual string m_APP_CREATEOBS { get { return null; } }
		protected virtual string m_APP_INFOBUTTON { get { return null; } }

		protected ServiceInspection Inspection { get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); } }
		protected ComponentSet IndexHistories { get { return (ComponentSet)CompList.GetByID("IndexHistories"); } }

		public override string UserControlPath { get { return PageUrl; } }

		/// <summary>The detail pages linked to the inspection's type.</summary>
		public List<Component> DetailLinks
		{
			get { return ((Component)NewComponent(m_MON_SERVINSPTYPEDETAIL)).Find(r => Store.Same(Store.Get(r, "InspectionType"), Inspection["InspectionType"])); }
		}

		public ComponentCollection ResourceUsage { get { return Inspection.ResourceUsages; } }

		public virtual Result InitView(int inspectionNumber)
		{
			if (!AccessGroups.Allows(CurrentUser, m_InspTypeAccessGroupPath)) return NotAllowed(m_InspTypeAccessGroupPath);
			Inspection.InspectionNumber = inspectionNumber;
			Result retval = Inspection.LoadByKey();
			if (retval.IsNoDataFound) return retval;
			var type = (Component)CompList.GetByID("ServiceInspType");
			type.KeyValue = Inspection["InspectionType"];
			type.LoadByKey();
			IndexHistories.LoadByParent("InspectionNumber", inspectionNumber);
			retval = AddMissingIndexes();
			SetViewTabTitle(m_PAGE_UPDATESERVINSPNAME + " " + inspectionNumber);
			return retval + OpenWindow("~/AssetManagementApplet/UpdateServiceInsp.aspx", Width, Height);
		}

		/// <summary>Shows the first tab of the inspection's tabs.</summary>
		protected override Result InitialLoad()
		{
			Result retval = LoadUOMDropDownBox("ddbLengthUOM", "LENGTH") + LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
			var pane = Welririx.UI.Web.Controls.Page.Descendants(Page).OfType<TabPane>().FirstOrDefault();
			TabPage first = pane == null ? null : pane.Tabs.FirstOrDefault();
			return first == null ? retval : retval + RunRule(first.Method, pane.ID, first.ID);
		}

		/// <summary>Gives the inspection an index-history row for each index its type has gained since.</summary>
		Result AddMissingIndexes()
		{
			var have = IndexHistories.Cast<Component>().Select(h => Convert.ToString(h["IndexCode"])).ToList();
			foreach (Component index in ((Component)NewComponent(m_MON_SERVINSPTYPEINDX)).Find(r => Store.Same(Store.Get(r, "InspectionType"), Inspection["InspectionType"])))
			{
				if (have.Contains(Convert.ToString(index["IndexCode"]))) continue;
				var history = (Component)NewComponent(m_MON_INDXHIST);
				history["IndexCode"] = index["IndexCode"];
				history["Description"] = index["Description"];
				IndexHistories.Add(history);
			}
			return Result.Success;
		}

		public Result SaveInspection()
		{
			Result retval = Result.Success;
			if (!ValidatePageControls()) return retval;
			retval = Inspection.Update();
			retval += IndexHistories.Save();
			if (retval.IsSuccess) OpenMessageBox(GetLocalString("SuccessUpdated"));
			return retval;
		}

		public Result AddObservation()
		{
			return CallChildApplet(m_APP_CREATEOBS, ObservationAdded, Inspection.InspectionNumber);
		}

		Result ObservationAdded(params object[] info)
		{
			return Inspection.ReloadCollection("ServiceInspectionObservation");
		}

		public Result OpenInstructions()
		{
			return CallChildApplet(m_APP_INFOBUTTON, null, Inspection["InspectionType"]);
		}

		/// <summary>Reads the inspection's resource usage again.</summary>
		protected Result RefreshResourceUsageGrid()
		{
			return Inspection.ReloadCollection("ResourceUsage");
		}
	}

	#endregion
}
