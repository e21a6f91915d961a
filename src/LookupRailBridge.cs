/*
 * Adapts a generic asset lookup applet to rail bridges. It supplies the asset moniker, the type
 * code passed to default-value setup, and the path of the user control used for the view. Each
 * search first queues a command that switches the search tab pane to its List tab, then runs the
 * base search.
 */
namespace Welririx.AssetManagement.Railway
{
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

	using Welririx.UI;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;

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
		/// <summary>
		/// Type code handed to the base SetDefaultValues; it is public, so code outside this class
		/// can read it.
		/// </summary>
		public const string m_ASSET="IRailBridge";
		#endregion

		#region OVERRIDES

		override protected Result SetDefaultValues()
		{
			return base.SetDefaultValues(m_ASSET);
		}

		/// <summary> 
		/// Determines pagePath and UCC.
		/// </summary>
		public override Result InitView()
		{
			// The control path is built from PagePath; a PagePath of "/Railway" gives
			// "/Railway/Bridge/RailBridgeLookup.ascx".
			return InitView(this.PagePath + "/Bridge/RailBridgeLookup.ascx");
		}

		/// <summary>
		/// Only wraps base.InitialLoad; the Success seed is combined with the base result and
		/// returned.
		/// </summary>
		protected override Result InitialLoad()
		{
			Result r = Result.Success;
			r += base.InitialLoad();

			return r;
		}

		public override Result PerformSearch()
		{
			// The command is queued before the base search runs, so the tab switch is requested
			// even when the search fails; the ID must match the rendered pane's client ID.
			this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane","List"));

			return base.PerformSearch();
		}

		#endregion OVERRIDES
	}
}
