namespace Welririx.AssetManagement.Railway
{
	public interface IRailCrossing : IAsset
	{
	}

	public class RailCrossing : Asset, IRailCrossing
	{
	}
}
