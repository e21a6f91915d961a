using Welririx.Core;

namespace Welririx.AssetManagement.Railway
{
	public interface IRBRComponentType : IComponent
	{
		string Code { get; set; }
		string Description { get; set; }
	}

	/// <summary>A kind of component a rail bridge can have (reference data).</summary>
	public class RBRComponentType : ComponentType, IRBRComponentType
	{
	}

	public interface IRBRLinkComponent : IComponent
	{
		IAsset Asset { get; set; }
		IRBRComponentType ComponentType { get; }
		Result DeleteLinkComponent();
	}

	/// <summary>Links a rail bridge to a component type.</summary>
	public class RBRLinkComponent : LinkComponent, IRBRLinkComponent
	{
		IRBRComponentType IRBRLinkComponent.ComponentType { get { return (IRBRComponentType)ComponentType; } }
	}
}
