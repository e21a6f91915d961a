namespace Welririx.AssetManagement.Railway
{
	public interface IRailAppurtenance : IAsset
	{
	}

	public class RailAppurtenance : Asset, IRailAppurtenance
	{
	}
}
