/*
 * Search page for rail signals: the base lookup applet does the work, given the rail signal
 * moniker, the component id and the lookup user control.
 */
namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;
	using Welririx.UI.Web.Controls;

	using Welririx.AssetManagement;

	public class LookupRailSignal : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		#region STRING-CONSTANTS OverridesBase
		override protected string AssetMoniker
		{
			get{return @"Welririx.AssetManagement.Railway.RailSignal";}
		}
		#endregion

		#region assettype
		public const string m_ASSET="IRailSignal";
		#endregion

		#region OVERRIDES

		override protected Result SetDefaultValues()
		{
			return base.SetDefaultValues(m_ASSET);
		}

		public override Result InitView()
		{
			return InitView(this.PagePath + "/Signal/RailSignalLookup.ascx");
		}

		public override Result PerformSearch()
		{
			// Makes the List tab current before searching, so the results are the tab shown.
			this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane","List"));

			return base.PerformSearch();
		}

		#endregion OVERRIDES
	}
}
