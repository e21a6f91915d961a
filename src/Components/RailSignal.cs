using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.AssetManagement.Railway
{
	public interface IRailSignal : IAsset
	{
		int AddressKey { get; set; }
		string Position { get; set; }
		string InstalledDate { get; set; }
		string ServiceStatus { get; set; }
		string ExpireDate { get; set; }
		Result IsPositionRequired(IAddress address, out bool required);
		Result Install(string date, string serviceStatus, int addressKey, string position);
		Result Remove(string date, string serviceStatus);
	}

	/// <summary>A rail signal (asset type 93): at an address with signal positions it holds one of them.</summary>
	public class RailSignal : Asset, IRailSignal
	{
		/// <summary>The stored address the signal is at; another key moves the signal to that address.</summary>
		public int AddressKey
		{
			get { return Address.AddressKey; }
			set { if (value != Address.AddressKey) this["AddressKey"] = value; }
		}

		public string Position { get { return GetString("Position"); } set { Set("Position", value); } }
		public string InstalledDate { get { return GetString("InstalledDate"); } set { Set("InstalledDate", value); } }
		public string ServiceStatus { get { return GetString("ServiceStatus"); } set { Set("ServiceStatus", value); } }
		public string ExpireDate { get { return GetString("ExpireDate"); } set { Set("ExpireDate", value); } }

		/// <summary>A signal needs a position at an address that has signal positions.</summary>
		public Result IsPositionRequired(IAddress address, out bool required)
		{
			required = Converter.CastToInt(address["Positions"]) > 0;
			return Result.Success;
		}

		/// <summary>Puts the signal in service at a position of an address.</summary>
		public Result Install(string date, string serviceStatus, int addressKey, string position)
		{
			InstalledDate = date;
			ServiceStatus = serviceStatus;
			ExpireDate = "";
			AddressKey = addressKey;
			Position = position;
			return Update();
		}

		/// <summary>Takes the signal out of service on the date (its expire date): its address and position are freed.</summary>
		public Result Remove(string date, string serviceStatus)
		{
			ExpireDate = date;
			ServiceStatus = serviceStatus;
			AddressKey = 0;
			Position = "";
			return Update();
		}

		public override Result Add()
		{
			Result retval = CheckPosition();
			return retval.IsSuccess ? base.Add() : retval;
		}

		public override Result Update()
		{
			Result retval = CheckPosition();
			return retval.IsSuccess ? base.Update() : retval;
		}

		/// <summary>Where positions are required: a number from 1 to the address's Positions that no other signal there holds.</summary>
		Result CheckPosition()
		{
			bool required;
			Result retval = IsPositionRequired(Address, out required);
			if (!required)
				return retval;
			int position;
			if (Position.Trim().Length == 0)
				return new Result(4610003, ResultSeverity.Error, "A position is required at this address.");
			if (!int.TryParse(Position.Trim(), out position) || position < 1)
				return new Result(4610006, ResultSeverity.Error, "The position must be a number.");
			if (position > Converter.CastToInt(Address["Positions"]))
				return new Result(4610004, ResultSeverity.Error, "The position is above the number of positions at this address.");
			int addressKey = AddressKey, assetKey = AssetKey;
			if (Find(r => Store.Same(Store.Get(r, "AddressKey"), addressKey) && Converter.CastToInt(Store.Get(r, "Position")) == position
				&& !Store.Same(Store.Get(r, "AssetKey"), assetKey)).Count > 0)
				return new Result(4610005, ResultSeverity.Error, "Another signal holds this position at this address.");
			return retval;
		}
	}
}
