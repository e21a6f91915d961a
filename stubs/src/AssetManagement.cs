// Stand-in for the Welririx platform (Welririx.AssetManagement): the generic asset component and the
// base applets of the asset screens (create wizard, info viewer, lookup, status).
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	public interface IAssetLocation : IComponent
	{
		int AssetLocationKey { get; }
		Address Address { get; }
		AssetTypeCode AssetType { get; }
		string Area { get; set; }
		string SubArea { get; set; }
		string District { get; set; }
		string Location { get; set; }
		string MapNumber { get; set; }
		Parcel Parcel { get; }
		double XCoordinate { get; set; }
		double YCoordinate { get; set; }
		double ZCoordinate { get; set; }
	}

	/// <summary>The location stored for assets of one type at one address.</summary>
	public class AssetLocation : Component, IAssetLocation
	{
		protected override string KeyName { get { return "AssetLocationKey"; } }

		public int AssetLocationKey { get { return GetInt("AssetLocationKey"); } }
		public Address Address { get { return Child<Address>("AddressKey"); } }
		public AssetTypeCode AssetType { get { return Child<AssetTypeCode>("AssetType"); } }
		public string Area { get { return GetString("Area"); } set { Set("Area", value); } }
		public string SubArea { get { return GetString("SubArea"); } set { Set("SubArea", value); } }
		public string District { get { return GetString("District"); } set { Set("District", value); } }
		public string Location { get { return GetString("Location"); } set { Set("Location", value); } }
		public string MapNumber { get { return GetString("MapNumber"); } set { Set("MapNumber", value); } }
		public Parcel Parcel { get { return Child<Parcel>("Parcel"); } }
		public double XCoordinate { get { return GetDouble("XCoordinate"); } set { Set("XCoordinate", value); } }
		public double YCoordinate { get { return GetDouble("YCoordinate"); } set { Set("YCoordinate", value); } }
		public double ZCoordinate { get { return GetDouble("ZCoordinate"); } set { Set("ZCoordinate", value); } }

		/// <summary>Loads the location stored for the address and asset type set; none stored leaves it empty.</summary>
		public override Result Load()
		{
			int addressKey = Address.AddressKey, assetType = AssetType.AssetType;
			Result retval = LoadWhere(r => Store.Same(Store.Get(r, "AddressKey"), addressKey) && Store.Same(Store.Get(r, "AssetType"), assetType));
			if (retval.IsNoDataFound) Clear();
			return retval;
		}
	}

	/// <summary>Asset type numbers the module names.</summary>
	public enum AssetType
	{
		RailSegment = 89
	}

	namespace Framework
	{
		public enum AwType
		{
			aw120RailBridge = 120
		}
	}

	/// <summary>Asset types of the generic assets.</summary>
	public enum GenericAsset
	{
		SIGN = 92
	}

	public enum AccessGroupKeys
	{
		SignInspTypes = 3850
	}

	public interface IAsset : IComponent
	{
		int AssetKey { get; set; }
		string ID { get; set; }
		string Description { get; set; }
		AssetTypeCode AssetType { get; }
		LocationCode Area { get; }
		LocationCode SubArea { get; }
		LocationCode District { get; }
		LocationCode Location { get; }
		string MapNumber { get; set; }
		Parcel Parcel { get; }
		double XCoordinate { get; set; }
		double YCoordinate { get; set; }
		double ZCoordinate { get; set; }
		IAsset Asset { get; }
		Address Address { get; }
		Result AddAsset();
		ComponentCollection RBRLinkComponents { get; }
		ComponentCollection RSTNLinkComponents { get; }
		ComponentCollection RYRDLinkComponents { get; }
		ComponentCollection RSEGLinkComponents { get; }
	}

	/// <summary>The asset type of an asset, by its number.</summary>
	public class AssetTypeCode : Component
	{
		protected override string KeyName { get { return "AssetType"; } }

		public int AssetType { get { return GetInt("AssetType"); } set { Set("AssetType", value); } }
	}

	/// <summary>A location code (area, sub-area, district, location) of an asset.</summary>
	public class LocationCode : Component
	{
		protected override string KeyName { get { return "Code"; } }

		public string Code { get { return GetString("Code"); } set { Set("Code", value); } }
	}

	public class Parcel : Component
	{
		protected override string KeyName { get { return "ParcelKey"; } }

		public int ParcelKey { get { return GetInt("ParcelKey"); } set { Set("ParcelKey", value); } }
		public string ParcelID { get { return GetString("ParcelID"); } set { Set("ParcelID", value); } }
	}

	/// <summary>One table for the assets of every type; a typed asset sees only rows of its own class.</summary>
	public class Asset : Component, IAsset
	{
		const string Railway = "Welririx.AssetManagement.Railway.";

		protected override string TableName { get { return "Asset"; } }
		protected override string KeyName { get { return "AssetKey"; } }

		protected override bool Matches(Dictionary<string, object> row)
		{
			return GetType() == typeof(Asset) || Store.Same(Store.Get(row, "Moniker"), GetType().FullName);
		}

		public int AssetKey { get { return GetInt("AssetKey"); } set { Set("AssetKey", value); } }
		public string ID { get { return GetString("ID"); } set { Set("ID", value); } }
		public string Description { get { return GetString("Description"); } set { Set("Description", value); } }
		public AssetTypeCode AssetType { get { return Child<AssetTypeCode>("AssetType"); } }
		public LocationCode Area { get { return Child<LocationCode>("Area"); } }
		public LocationCode SubArea { get { return Child<LocationCode>("SubArea"); } }
		public LocationCode District { get { return Child<LocationCode>("District"); } }
		public LocationCode Location { get { return Child<LocationCode>("Location"); } }
		public string MapNumber { get { return GetString("MapNumber"); } set { Set("MapNumber", value); } }
		public Parcel Parcel { get { return Child<Parcel>("Parcel"); } }
		public double XCoordinate { get { return GetDouble("XCoordinate"); } set { Set("XCoordinate", value); } }
		public double YCoordinate { get { return GetDouble("YCoordinate"); } set { Set("YCoordinate", value); } }
		public double ZCoordinate { get { return GetDouble("ZCoordinate"); } set { Set("ZCoordinate", value); } }
		IAsset IAsset.Asset { get { return this; } }
		public Address Address { get { return Child<Address>("AddressKey"); } }

		public ComponentCollection SafetyMessages { get { return Collection("SafetyMessages", "Welririx.AssetManagement.SafetyMessage", "AssetKey"); } }
		public ComponentCollection RBRLinkComponents { get { return Collection("RBRLinkComponents", Railway + "RBRLinkComponent", "AssetKey"); } }
		public ComponentCollection RSTNLinkComponents { get { return Collection("RSTNLinkComponents", Railway + "RSTNLinkComponent", "AssetKey"); } }
		public ComponentCollection RYRDLinkComponents { get { return Collection("RYRDLinkComponents", Railway + "RYRDLinkComponent", "AssetKey"); } }
		public ComponentCollection RSEGLinkComponents { get { return Collection("RSEGLinkComponents", Railway + "RSEGLinkComponent", "AssetKey"); } }

		/// <summary>Stores the asset's address (a new empty one is not stored) and finds (or adds) its parcel by the parcel ID.</summary>
		protected override void BeforeSave()
		{
			if (GetType() != typeof(Asset)) Set("Moniker", GetType().FullName);
			Address a = Address;
			if (!Store.IsEmpty(a.KeyValue)) a.Update();
			else if (a.Fields().Values.Any(v => !Store.IsEmpty(v))) a.Add();
			Set("AddressKey", a.KeyValue);
			Parcel p = Parcel;
			if (Store.IsEmpty(p.KeyValue) && p.ParcelID.Length > 0 && p.Load().IsNoDataFound) p.Add();
			Set("Parcel", p.KeyValue);
		}

		public Result AddAsset() { return Add(); }
	}

	/// <summary>A safety message shown with an asset.</summary>
	public class SafetyMessage : Component
	{
		protected override string KeyName { get { return "SafetyMessageKey"; } }
	}

	/// <summary>The create-asset wizard: a create page, Next to the add page, then the asset's own Finish rule.</summary>
	public class AssetManagementApplet : Applet
	{
		protected virtual string m_ASSET { get { return "Asset"; } }

		public virtual string CreatePageURL { get { return "~/AssetManagementApplet/CreateAsset.aspx"; } }

		public virtual string AddPageURL { get { return CreatePageURL; } }

		public virtual Result InitView()
		{
			return OpenWindow(CreatePageURL, Width, Height);
		}

		/// <summary>Starts the wizard with the fields and collections of an existing asset.</summary>
		public virtual Result InitView(object srcAssetKey)
		{
			Result retval = Result.Success;
			var dest = CompList.GetByID(m_ASSET) as Component;
			var src = (Component)NewComponent(dest.GetType().FullName);
			src.KeyValue = Converter.CastToInt(srcAssetKey);
			retval = src.LoadByKey();
			if (!retval.IsSuccess || retval.IsNoDataFound) return retval;
			foreach (string f in new[] { "Description", "Area", "SubArea", "District", "Location", "MapNumber", "Parcel" })
				dest[f] = src[f];
			retval += DuplicateCollections((IAsset)dest, (IAsset)src);
			return retval + InitView();
		}

		/// <summary>Copies the collections of one asset to another; typed applets add their own.</summary>
		protected virtual Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			return Result.Success;
		}

		/// <summary>Sets the asset type of the new asset.</summary>
		protected virtual Result InitialLoad(int assetType)
		{
			var asset = CompList.GetByID(m_ASSET) as IAsset;
			if (asset == null) return new Result(30138, ResultSeverity.Error, "Could not find asset " + m_ASSET);
			asset.AssetType.AssetType = assetType;
			return Result.Success;
		}

		public virtual Result OnNextFromCreateAsset()
		{
			return OpenWindow(AddPageURL, Width, Height);
		}

		public virtual Result OnPreviousFromAddAsset()
		{
			return OpenWindow(CreatePageURL, Width, Height);
		}

		public virtual Result Cancel()
		{
			ReturnToHomePage();
			return Result.Success;
		}

		/// <summary>The associated assets are fields of the asset's row, stored with it by AddAsset.</summary>
		protected Result UpdateAssocAssets(int assetKey)
		{
			var asset = CompList.GetByID(m_ASSET) as IAsset;
			return asset != null && asset.AssetKey == assetKey ? Result.Success : Result.NoDataFound;
		}
	}

	/// <summary>Shows an asset, updates it, and starts the asset's other applets.</summary>
	public class AssetInfoViewerApplet : Applet
	{
		string m_AssetId = "Asset";

		protected virtual string m_APP_CREATESERVINSP { get { return null; } }
		protected virtual string m_APP_CREATECOMPINSP { get { return null; } }
		protected virtual string m_APP_CREATECONDINSP { get { return null; } }
		protected virtual string m_APP_CREATEASSET { get { return null; } }
		protected virtual string m_PAGE_INFOVIEWER { get { return null; } }

		protected IAsset ViewedAsset { get { return CompList.GetByID(m_AssetId) as IAsset; } }

		public virtual Result InitView(object objKey)
		{
			return Result.Success;
		}

		protected void InitInfoViewer(object objKey, string assetId)
		{
			m_AssetId = assetId;
		}

		protected virtual Result InitialLoad(int assetKey, int assetType)
		{
			IAsset asset = ViewedAsset;
			if (asset == null || asset.AssetKey != assetKey) return Result.NoDataFound;
			return InitialLoad(m_AssetId);
		}

		protected virtual Result InitialLoad(string id)
		{
			IAsset asset = CompList.GetByID(id) as IAsset;
			if (asset != null) SetViewTabTitle(asset.ID + " " + asset.Description);
			return Result.Success;
		}

		/// <summary>Whether another stored asset has this asset's ID, as the asset's LoadByID finds one.</summary>
		protected bool IsDuplicateID(IComponent component)
		{
			var asset = (Component)component;
			var other = (Component)NewComponent(asset.GetType().FullName);
			foreach (var f in asset.Fields()) other[f.Key] = f.Value;
			other.KeyValue = null;
			return !other.LoadByID().IsNoDataFound && !Store.Same(other.KeyValue, asset.KeyValue);
		}

		public virtual Result DefaultUpdateRule()
		{
			Result retval = Result.Success;
			if (!ValidatePageControls()) return retval;
			IAsset asset = ViewedAsset;
			retval = asset.Update();
			if (retval.IsSuccess) OpenMessageBox(GetLocalString("SuccessUpdated"));
			return retval;
		}

		/// <summary>Reloads the safety messages of the asset from the store.</summary>
		protected Result LoadSafetyMessageCollection()
		{
			var asset = ViewedAsset as Asset;
			if (asset == null) return Result.NoDataFound;
			return asset.ReloadCollection("SafetyMessages");
		}

		public virtual Result DefaultCancelRule()
		{
			return CloseApplet();
		}

		/// <summary>Shows the next asset of the same kind, by key.</summary>
		public virtual Result InfoNextButtonClicked(object assetViewerParam, bool windowClosed)
		{
			return Step(1);
		}

		public virtual Result InfoPreviousButtonClicked(object assetViewerParam, bool windowClosed)
		{
			return Step(-1);
		}

		public Result NextAsset() { return InfoNextButtonClicked(null, false); }
		public Result PreviousAsset() { return InfoPreviousButtonClicked(null, false); }

		Result Step(int direction)
		{
			var asset = (Component)ViewedAsset;
			var keys = asset.Find(r => true).Select(c => Converter.CastToInt(c.KeyValue)).OrderBy(k => k * direction).ToList();
			int current = Converter.CastToInt(asset.KeyValue);
			int next = keys.FirstOrDefault(k => k * direction > current * direction);
			if (next == 0) return Result.NoDataFound;
			asset.KeyValue = next;
			VContext.ControlValues.Clear();
			Result retval = asset.LoadByKey();
			if (retval.IsSuccess) retval += InitialLoad(m_AssetId);
			return retval;
		}

		public Result CreateServiceInspection()
		{
			return CallChildApplet(m_APP_CREATESERVINSP, null, ViewedAsset.AssetKey);
		}

		public Result CreateAssetLike()
		{
			return CallChildApplet(m_APP_CREATEASSET, null, ViewedAsset.AssetKey);
		}
	}

	/// <summary>Searches assets of one moniker by the fields entered in its lookup, and opens a result.</summary>
	public class AssetLookupBaseApplet : SearchApplet
	{
		string m_SearchId = "Asset";

		protected virtual string AssetMoniker { get { return "Welririx.AssetManagement.Asset"; } }

		protected override string m_BIND { get { return m_SearchId; } }

		protected override string m_MONIKER { get { return AssetMoniker; } }

		protected Result SetDefaultValues(string searchId)
		{
			m_SearchId = searchId;
			CompList.Add(AssetMoniker, searchId);
			return Result.Success;
		}

		public Result InitView(string userControlPath)
		{
			return InitView(false, false, userControlPath);
		}

		/// <summary>Opens the selected result in its asset's info viewer.</summary>
		public Result OpenSelected()
		{
			var state = GetControlValue(VContext.SourceID) as Welririx.UI.Web.Controls.GridState;
			if (state == null || state.SelectedRows.Count == 0) return Result.NoDataFound;
			var asset = (IAsset)state.SelectedRows[0].Component;
			return CallChildApplet(AssetMoniker + "InfoViewerApplet", null, asset.AssetKey);
		}
	}

	/// <summary>Tells that an asset was stored and offers its info viewer.</summary>
	public class AssetManagementStatusApplet : Applet
	{
		public string Message { get; private set; }
		public string UnitID { get; private set; }
		string m_Viewer;
		object m_ViewerKey;

		public Result InitView(bool isNew, int assetKey, string message, string unitID, string viewerMoniker, int viewerKey)
		{
			Message = message;
			UnitID = unitID;
			m_Viewer = viewerMoniker;
			m_ViewerKey = viewerKey;
			return OpenWindow("~/AssetManagementApplet/AssetManagementStatus.aspx", Width, Height);
		}

		public Result OpenInfoViewer()
		{
			return CallChildApplet(m_Viewer, null, m_ViewerKey);
		}
	}
}
