using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	public interface IRBRComponentType : IComponent
	{
		string Code { get; set; }
		string Description { get; set; }
	}

	/// <summary>A kind of component a rail bridge can have (reference data).</summary>
	public class RBRComponentType : Component, IRBRComponentType
	{
		protected override string KeyName { get { return "Code"; } }

		public string Code { get { return GetString("Code"); } set { Set("Code", value); } }
		public string Description { get { return GetString("Description"); } set { Set("Description", value); } }
	}

	public interface IRBRLinkComponent : IComponent
	{
		IAsset Asset { get; set; }
		IRBRComponentType ComponentType { get; }
		Result DeleteLinkComponent();
	}

	/// <summary>Links a rail bridge to a component type.</summary>
	public class RBRLinkComponent : Component, IRBRLinkComponent
	{
		protected override string KeyName { get { return "LinkKey"; } }

		public IAsset Asset
		{
			get { var a = new Asset { AssetKey = GetInt("AssetKey") }; a.LoadByKey(); return a; }
			set { Set("AssetKey", value.AssetKey); }
		}

		public IRBRComponentType ComponentType { get { return Child<RBRComponentType>("ComponentType"); } }

		public Result DeleteLinkComponent()
		{
			return Delete();
		}
	}
}
