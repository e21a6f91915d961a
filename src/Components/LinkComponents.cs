/*
 * Declares each prefix's component type and link component as an empty subclass of ComponentType
 * or LinkComponent, so every asset type gets types of its own while all behaviour comes from those
 * bases.
 */
namespace Welririx.AssetManagement.Railway
{
	// The component types of each asset type (reference data) and the links of its assets to them.
	public interface IRSTNLinkComponent : ILinkComponent { }
	public interface IRYRDLinkComponent : ILinkComponent { }
	public interface IRSEGLinkComponent : ILinkComponent { }

	public class XINGComponentType : ComponentType { }
	public class RSEGComponentType : ComponentType { }
	public class RSTNComponentType : ComponentType { }
	public class RSGNComponentType : ComponentType { }
	public class RSGLComponentType : ComponentType { }
	public class RAPPComponentType : ComponentType { }
	public class RYRDComponentType : ComponentType { }

	public class XINGLinkComponent : LinkComponent { }
	/// <summary>
	/// Only the segment, station and yard links also carry a marker interface, which adds no
	/// members to ILinkComponent; the other four links are known only by their class.
	/// </summary>
	public class RSEGLinkComponent : LinkComponent, IRSEGLinkComponent { }
	public class RSTNLinkComponent : LinkComponent, IRSTNLinkComponent { }
	public class RSGNLinkComponent : LinkComponent { }
	public class RSGLLinkComponent : LinkComponent { }
	public class RAPPLinkComponent : LinkComponent { }
	public class RYRDLinkComponent : LinkComponent, IRYRDLinkComponent { }
}
