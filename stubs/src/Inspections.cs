// Stand-in for the Welririx platform (Welririx.AssetManagement): the generic service-inspection
// components. Each asset type's classes (prefix + kind, e.g. RBRServiceInspectionType) derive from
// these; one table a kind, with the asset type where the rows need filtering by it.
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>A component whose related kinds share its prefix (RBR + ServiceInspectionType).</summary>
	public abstract class InspectionComponent : Component
	{
		protected abstract string Kind { get; }

		protected override string TableName { get { return Kind; } }

		/// <summary>The moniker of the related kind with this class's prefix.</summary>
		public string Sibling(string kind)
		{
			string name = GetType().Name;
			return GetType().Namespace + "." + name.Substring(0, name.Length - Kind.Length) + kind;
		}

		protected Component Ref(string field, string kind) { return Child(field, Sibling(kind)); }

		protected ComponentCollection Rows(string kind, string parentField) { return Collection(kind, Sibling(kind), parentField); }

		protected string Text(string field) { return GetString(field); }
	}

	public class ServiceInspectionType : InspectionComponent
	{
		protected override string Kind { get { return "ServiceInspectionType"; } }
		protected override string KeyName { get { return "InspectionType"; } }

		public int InspectionType { get { return GetInt("InspectionType"); } set { Set("InspectionType", value); } }
		public string Code { get { return Text("Code"); } set { Set("Code", value); } }
		public string Description { get { return Text("Description"); } set { Set("Description", value); } }
		public string Instructions { get { return Text("Instructions"); } set { Set("Instructions", value); } }
		public int AssetType { get { return GetInt("AssetType"); } set { Set("AssetType", value); } }

		public ComponentCollection Observations { get { return Rows("ServiceInspectionTypeObservation", "InspectionType"); } }
		public ComponentCollection Indexes { get { return Rows("ServiceInspectionTypeIndex", "InspectionType"); } }
		public ComponentCollection Comps { get { return Rows("ServiceInspectionTypeComp", "InspectionType"); } }
		public ComponentCollection Details { get { return Rows("ServiceInspectionTypeDetail", "InspectionType"); } }

		/// <summary>A type goes with its observations, indexes, component types and detail links.</summary>
		public override Result Delete()
		{
			foreach (var rows in new[] { Observations, Indexes, Comps, Details }) rows.DeleteAll();
			return base.Delete();
		}
	}

	public class ServiceInspectionTypeObservation : InspectionComponent
	{
		protected override string Kind { get { return "ServiceInspectionTypeObservation"; } }
		protected override string KeyName { get { return "ObservationDefinitionKey"; } }

		public int ObservationDefinitionKey { get { return GetInt("ObservationDefinitionKey"); } set { Set("ObservationDefinitionKey", value); } }
		public Component InspectionType { get { return Ref("InspectionType", "ServiceInspectionType"); } }
		public string ObservationCode { get { return Text("ObservationCode"); } set { Set("ObservationCode", value); } }
		public string Description { get { return Text("Description"); } set { Set("Description", value); } }
		public ComponentCollection Severities { get { return Rows("ServiceInspectionTypeObSeverity", "ObservationDefinitionKey"); } }

		public override Result Delete()
		{
			Severities.DeleteAll();
			return base.Delete();
		}
	}

	public class ServiceInspectionTypeObSeverity : InspectionComponent
	{
		protected override string Kind { get { return "ServiceInspectionTypeObSeverity"; } }
		protected override string KeyName { get { return "SeverityKey"; } }

		public Component ObservationDefinitionKey { get { return Ref("ObservationDefinitionKey", "ServiceInspectionTypeObservation"); } }
		public string SeverityCode { get { return Text("SeverityCode"); } set { Set("SeverityCode", value); } }
		public string Description { get { return Text("Description"); } set { Set("Description", value); } }
	}

	public class ServiceInspectionTypeIndex : InspectionComponent
	{
		protected override string Kind { get { return "ServiceInspectionTypeIndex"; } }
		protected override string KeyName { get { return "IndexKey"; } }

		public Component InspectionType { get { return Ref("InspectionType", "ServiceInspectionType"); } }
		public string IndexCode { get { return Text("IndexCode"); } set { Set("IndexCode", value); } }
		public string Description { get { return Text("Description"); } set { Set("Description", value); } }
	}

	/// <summary>A component type an inspection type may inspect.</summary>
	public class ServiceInspectionTypeComp : InspectionComponent
	{
		protected override string Kind { get { return "ServiceInspectionTypeComp"; } }
		protected override string KeyName { get { return "TypeCompKey"; } }

		public Component InspectionType { get { return Ref("InspectionType", "ServiceInspectionType"); } }
		public string ComponentType { get { return Text("ComponentType"); } set { Set("ComponentType", value); } }
	}

	/// <summary>A detail page an inspection can carry; each prefix keeps its pages in a table of its own.</summary>
	public class ServiceInspectionDetail : InspectionComponent
	{
		protected override string Kind { get { return "ServiceInspectionDetail"; } }
		protected override string TableName { get { return GetType().Name; } }
		protected override string KeyName { get { return "DetailKey"; } }

		public string Code { get { return Text("Code"); } set { Set("Code", value); } }
		public string Description { get { return Text("Description"); } set { Set("Description", value); } }
	}

	/// <summary>Links a detail page to an inspection type.</summary>
	public class ServiceInspectionTypeDetail : InspectionComponent
	{
		protected override string Kind { get { return "ServiceInspectionTypeDetail"; } }
		protected override string KeyName { get { return "TypeDetailKey"; } }

		public Component InspectionType { get { return Ref("InspectionType", "ServiceInspectionType"); } }
		public Component Detail { get { return Ref("DetailKey", "ServiceInspectionDetail"); } }
	}

	public interface IServiceInspection : IComponent
	{
		int InspectionNumber { get; set; }
	}

	/// <summary>A service inspection of an asset; the asset type is kept for the lookups.</summary>
	public class ServiceInspection : InspectionComponent, IServiceInspection
	{
		protected override string Kind { get { return "ServiceInspection"; } }
		protected override string KeyName { get { return "InspectionNumber"; } }

		public int InspectionNumber { get { return GetInt("InspectionNumber"); } set { Set("InspectionNumber", value); } }
		public int AssetKey { get { return GetInt("AssetKey"); } set { Set("AssetKey", value); } }
		public int AssetType { get { return GetInt("AssetType"); } set { Set("AssetType", value); } }
		public Component InspectionType { get { return Ref("InspectionType", "ServiceInspectionType"); } }
		public IAsset Asset { get { var a = new Asset { AssetKey = AssetKey }; a.LoadByKey(); return a; } }

		public ComponentCollection IndexHistories { get { return Rows("IndexHistory", "InspectionNumber"); } }
		public ComponentCollection Observations { get { return Rows("ServiceInspectionObservation", "InspectionNumber"); } }
		public ComponentCollection SampleUnits { get { return Rows("InspectionSampleUnit", "InspectionNumber"); } }
		public ComponentCollection ResourceUsages { get { return Collection("ResourceUsage", typeof(ResourceUsage).FullName, "InspectionNumber"); } }
		public ComponentCollection SafetyMessages { get { return Collection("SafetyMessages", typeof(SafetyMessage).FullName, "InspectionNumber"); } }
		public ComponentCollection AssetSchedules { get { return Collection("AssetSchedules", typeof(AssetSchedule).FullName, "InspectionNumber"); } }
		public ComponentCollection EmployeeSchedules { get { return Collection("EmployeeSchedules", typeof(EmployeeSchedule).FullName, "InspectionNumber"); } }
		public ComponentCollection PersonalEquipmentSchedules { get { return Collection("PersonalEquipmentSchedules", typeof(PersonalEquipmentSchedule).FullName, "InspectionNumber"); } }
		public ComponentCollection EquipmentSchedules { get { return Collection("EquipmentSchedules", typeof(EquipmentSchedule).FullName, "InspectionNumber"); } }
		public ComponentCollection VehicleSchedules { get { return Collection("VehicleSchedules", typeof(VehicleSchedule).FullName, "InspectionNumber"); } }
		public ComponentCollection FleetEquipmentSchedules { get { return Collection("FleetEquipmentSchedules", typeof(FleetEquipmentSchedule).FullName, "InspectionNumber"); } }

		/// <summary>An inspection goes with its index histories, observations and sample units.</summary>
		public override Result Delete()
		{
			foreach (var rows in new[] { IndexHistories, Observations, SampleUnits }) rows.DeleteAll();
			return base.Delete();
		}
	}

	/// <summary>Staff, equipment or material used by an inspection.</summary>
	public class ResourceUsage : Component
	{
		protected override string KeyName { get { return "ResourceUsageKey"; } }
	}

	/// <summary>A resource booked for an inspection; one table a kind of resource.</summary>
	public abstract class ResourceSchedule : Component
	{
		protected override string KeyName { get { return "ScheduleKey"; } }
	}

	public class AssetSchedule : ResourceSchedule { }
	public class EmployeeSchedule : ResourceSchedule { }
	public class PersonalEquipmentSchedule : ResourceSchedule { }
	public class EquipmentSchedule : ResourceSchedule { }
	public class VehicleSchedule : ResourceSchedule { }
	public class FleetEquipmentSchedule : ResourceSchedule { }

	public class ServiceInspectionObservation : InspectionComponent
	{
		protected override string Kind { get { return "ServiceInspectionObservation"; } }
		protected override string KeyName { get { return "ObservationKey"; } }

		public int InspectionNumber { get { return GetInt("InspectionNumber"); } set { Set("InspectionNumber", value); } }
		public string ObservationCode { get { return Text("ObservationCode"); } set { Set("ObservationCode", value); } }
		public string SeverityCode { get { return Text("SeverityCode"); } set { Set("SeverityCode", value); } }
		public string ComponentType { get { return Text("ComponentType"); } set { Set("ComponentType", value); } }
	}

	public class IndexHistory : InspectionComponent
	{
		protected override string Kind { get { return "IndexHistory"; } }
		protected override string KeyName { get { return "IndexHistoryKey"; } }

		public int InspectionNumber { get { return GetInt("InspectionNumber"); } set { Set("InspectionNumber", value); } }
		public string IndexCode { get { return Text("IndexCode"); } set { Set("IndexCode", value); } }
		public string Description { get { return Text("Description"); } set { Set("Description", value); } }
	}

	public class InspectionSampleUnit : InspectionComponent
	{
		protected override string Kind { get { return "InspectionSampleUnit"; } }
		protected override string KeyName { get { return "SampleUnitKey"; } }

		public int InspectionNumber { get { return GetInt("InspectionNumber"); } set { Set("InspectionNumber", value); } }
	}

	/// <summary>A kind of component of an asset type (reference data, one table a prefix).</summary>
	public class ComponentType : Component
	{
		protected override string KeyName { get { return "Code"; } }

		public string Code { get { return GetString("Code"); } set { Set("Code", value); } }
		public string Description { get { return GetString("Description"); } set { Set("Description", value); } }
	}

	public interface ILinkComponent : IComponent
	{
		IAsset Asset { get; set; }
		ComponentType ComponentType { get; }
		Result DeleteLinkComponent();
	}

	/// <summary>Links an asset to a component type of its prefix (RBRLinkComponent to RBRComponentType; one table a prefix).</summary>
	public abstract class LinkComponent : Component, ILinkComponent
	{
		protected override string KeyName { get { return "LinkKey"; } }

		public IAsset Asset
		{
			get { var a = new Asset { AssetKey = GetInt("AssetKey") }; a.LoadByKey(); return a; }
			set { Set("AssetKey", value.AssetKey); }
		}

		public ComponentType ComponentType
		{
			get { return (ComponentType)Child("ComponentType", GetType().FullName.Replace("LinkComponent", "ComponentType")); }
		}

		public Result DeleteLinkComponent()
		{
			return Delete();
		}
	}
}
