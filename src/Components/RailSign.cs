namespace Welririx.AssetManagement.Railway
{
	public interface IRailSign : IAsset
	{
	}

	/// <summary>A rail sign (asset type GenericAsset.SIGN); its fields are kept by name.</summary>
	public class RailSign : Asset, IRailSign
	{
	}
}
