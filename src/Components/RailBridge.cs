using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Railway
{
	public interface IRailBridge : IAsset
	{
	}

	/// <summary>A rail bridge (asset type 120); its detail fields are kept by name.</summary>
	public class RailBridge : Asset, IRailBridge
	{
	}
}
