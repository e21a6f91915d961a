namespace Welririx.AssetManagement.Railway
{
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Welririx.Core;
	using Welririx.Core.Types;
	using Welririx.Core.Encryption;
	using Welririx.Core.Security.AccessRights;
	using Welririx.Core.Security.Policy;
	using Welririx.Core.Security.User;
	using Welririx.Core.Define;
	using Welririx.Core.Logging;
	using Welririx.Core.Data;
	using Welririx.Core.ExceptionHandling;
	using Welririx.Core.Business;
	using Welririx.Core.Loads;
	using Welririx.Core.Admin;
	using Welririx.Core.Web;
	using Welririx.Core.Comparison;
	using Welririx.Core.Shared;
	using Welririx.Core.Action.Web;
	using Welririx.Core.Action.Criteria;
	using Welririx.Core.Action.Result;
	using Welririx.Core.Application;
	using Welririx.Core.Organization;

	using Welririx.UI;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Exceptions;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.Properties;
	using Welririx.UI.Reports;
	using Welririx.UI.Reports.Interfaces;

	using Welririx.AssetManagement;

	public class LookupRailBridge : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		#region STRING-CONSTANTS OverridesBase
		override protected string AssetMoniker
		{
			get{return @"Welririx.AssetManagement.Railway.RailBridge";}
		}
		#endregion

		#region assettype
		public const string m_ASSET="IRailBridge";
		#endregion

		#region OVERRIDES

		override protected Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues(m_ASSET);

			return r;
		}

		/// <summary> 
		/// Determines pagePath and UCC.
		/// </summary>
		public override Result InitView()
		{
			return InitView(this.PagePath + "/Bridge/RailBridgeLookup.ascx");
		}

		protected override Result InitialLoad()
		{
			Result r = Result.Success;
			r += base.InitialLoad();

			return r;
		}

		public override Result PerformSearch()
		{
			this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane","List"));

			return base.PerformSearch();
		}

		#endregion OVERRIDES
	}
}
