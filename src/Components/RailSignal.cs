using Welririx.Core;
using Welririx.Property;

namespace Welririx.AssetManagement.Railway
{
	public interface IRailSignal : IAsset
	{
		int AddressKey { get; set; }
		Result IsPositionRequired(IAddress address, out bool required);
	}

	public class RailSignal : Asset, IRailSignal
	{
		/// <summary>The stored address the signal is at; another key moves the signal to that address.</summary>
		public int AddressKey
		{
			get { return Address.AddressKey; }
			set { if (value != Address.AddressKey) this["AddressKey"] = value; }
		}

		/// <summary>A signal needs a position at an address that has signal positions.</summary>
		public Result IsPositionRequired(IAddress address, out bool required)
		{
			required = Converter.CastToInt(address["Positions"]) > 0;
			return Result.Success;
		}
	}
}
