namespace Welririx.AssetManagement.Railway
{
	public interface IRailCrossing : IAsset
	{
	}

	/// <summary>A rail crossing (asset type 91); its detail fields are kept by name.</summary>
	public class RailCrossing : Asset, IRailCrossing
	{
	}
}
