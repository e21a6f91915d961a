// Stand-in for the Welririx platform (Welririx.AssetManagement): the generic asset component and the
// base applets of the asset screens (create wizard, info viewer, lookup, status).
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	public interface IAsset : IComponent
	{
		int AssetKey { get; set; }
		string ID { get; set; }
		string Description { get; set; }
		int AssetType { get; set; }
		IAsset Asset { get; }
		Address Address { get; }
		Result AddAsset();
		ComponentCollection RBRLinkComponents { get; }
		ComponentCollection RSTNLinkComponents { get; }
		ComponentCollection RYRDLinkComponents { get; }
		ComponentCollection RSEGLinkComponents { get; }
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
		public int AssetType { get { return GetInt("AssetType"); } set { Set("AssetType", value); } }
		IAsset IAsset.Asset { get { return this; } }
		public Address Address { get { return Child<Address>("AddressKey"); } }

		public ComponentCollection SafetyMessages { get { return Collection("SafetyMessages", "Welririx.AssetManagement.SafetyMessage", "AssetKey"); } }
		public ComponentCollection RBRLinkComponents { get { return Collection("RBRLinkComponents", Railway + "RBRLinkComponent", "AssetKey"); } }
		public ComponentCollection RSTNLinkComponents { get { return Collection("RSTNLinkComponents", Railway + "RSTNLinkComponent", "AssetKey"); } }
		public ComponentCollection RYRDLinkComponents { get { return Collection("RYRDLinkComponents", Railway + "RYRDLinkComponent", "AssetKey"); } }
		public ComponentCollection RSEGLinkComponents { get { return Collection("RSEGLinkComponents", Railway + "RSEGLinkComponent", "AssetKey"); } }

		protected override void BeforeSave()
		{
			if (GetType() != typeof(Asset)) Set("Moniker", GetType().FullName);
			Address a = Address;
			if (Store.IsEmpty(a.KeyValue)) a.Add(); else a.Update();
			Set("AddressKey", a.KeyValue);
		}

		public Result AddAsset() { return Add(); }
	}

	/// <summary>A safety message shown with an asset.</summary>
	public class SafetyMessage : Component
	{
		protected override string KeyName { get { return "SafetyMessageKey"; } }
	}

	public class Address : Component
	{
		protected override string KeyName { get { return "AddressKey"; } }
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
			asset.AssetType = assetType;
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

		/// <summary>No applet of the module embeds child applets in its pages: nothing to validate.</summary>
		protected Result ValidateChildApplets()
		{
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

		protected bool IsDuplicateID(IAsset asset)
		{
			return ((Component)NewComponent(asset.GetType().FullName)).Find(r =>
				Store.Same(Store.Get(r, "ID"), asset.ID) && !Store.Same(Store.Get(r, "AssetKey"), asset.AssetKey)).Count > 0;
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
	public class AssetLookupBaseApplet : Applet
	{
		string m_SearchId;
		string m_Ucc;

		protected virtual string AssetMoniker { get { return "Welririx.AssetManagement.Asset"; } }

		public List<IComponent> SearchResults { get; private set; }

		/// <summary>The lookup's user control, shown by the host's lookup page.</summary>
		public override string UserControlPath { get { return m_Ucc; } }

		protected Result SetDefaultValues(string searchId)
		{
			m_SearchId = searchId;
			SearchResults = new List<IComponent>();
			CompList.Add(NewComponent(AssetMoniker), searchId);
			return Result.Success;
		}

		public virtual Result InitView()
		{
			return Result.Success;
		}

		public Result InitView(string userControlPath)
		{
			m_Ucc = userControlPath;
			return OpenWindow("~/AssetManagementApplet/Lookup.aspx", Width, Height);
		}

		/// <summary>Lists the assets whose fields contain every value entered (an empty search lists all).</summary>
		public virtual Result PerformSearch()
		{
			var criteria = (Component)CompList.GetByID(m_SearchId);
			var filled = criteria.Fields().Where(f => !Store.IsEmpty(f.Value)).ToList();
			SearchResults = criteria.Find(r => filled.All(f =>
				Convert.ToString(Store.Get(r, f.Key) ?? "").IndexOf(Convert.ToString(f.Value), StringComparison.OrdinalIgnoreCase) >= 0))
				.Cast<IComponent>().ToList();
			return Result.Success;
		}

		public Result ClearSearch()
		{
			CompList.GetByID(m_SearchId).Clear();
			SearchResults = new List<IComponent>();
			return Result.Success;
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
