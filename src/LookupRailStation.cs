/*
 * Search applet for rail station assets: it names the station business type, supplies its lookup
 * view, and switches the search tab pane to its List tab before each search.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Railway
{
	public class LookupRailStation : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		public const string m_ASSET	= "RailStation";

		protected override string AssetMoniker
		{
			get { return "Welririx.AssetManagement.Railway.RailStation"; }
		}

		protected override Welririx.Core.Result SetDefaultValues()
		{
			return base.SetDefaultValues(m_ASSET);
		}

		public override Welririx.Core.Result InitView()
		{
			return base.InitView(PagePath + "/Station/RailStationLookup.ascx");
		}

		protected override Welririx.Core.Result InitialLoad()
		{
			Result res = Result.Success;
			res += base.InitialLoad();
			return res;
		}

		public override Result PerformSearch()
		{
			// The tab command is queued before base.PerformSearch runs.
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}
	}
}
