/*
 * Rail stations as an asset type adding no members to Asset.
 */
namespace Welririx.AssetManagement.Railway
{
	public interface IRailStation : IAsset
	{
	}

	public class RailStation : Asset, IRailStation
	{
	}
}
