/*
 * Rail yards as an asset type adding no members to Asset.
 */
namespace Welririx.AssetManagement.Railway
{
	public interface IRailYard : IAsset
	{
	}

	public class RailYard : Asset, IRailYard
	{
	}
}
