using Welririx.Core;
using Welririx.Property;

namespace Welririx.AssetManagement.Railway
{
	public interface IRailSignal : IAsset
	{
		Result IsPositionRequired(IAddress address, out bool required);
	}

	public class RailSignal : Asset, IRailSignal
	{
		/// <summary>A signal needs a position at an address that has signal positions.</summary>
		public Result IsPositionRequired(IAddress address, out bool required)
		{
			required = Converter.CastToInt(address["Positions"]) > 0;
			return Result.Success;
		}
	}
}
