namespace Welririx.AssetManagement.Railway
{
	public interface IRailAppurtenance : IAsset
	{
	}

	/// <summary>A rail appurtenance (asset type 90); its detail fields are kept by name.</summary>
	public class RailAppurtenance : Asset, IRailAppurtenance
	{
	}
}
