/*
 * Adapts the generic asset lookup to rail yards. It supplies the component moniker and the
 * "RailYard" asset name to the base defaults and points the view at the rail yard lookup control.
 * Before each search it switches the client to the List tab.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Railway;
using Welririx.AssetManagement;
using Welririx.UI.Web;


namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Summary description for LookupRailYard.
	/// </summary>
	public class LookupRailYard : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		protected override string AssetMoniker
		{
			get{return "Welririx.AssetManagement.Railway.RailYard";}
		}

		public const string m_ASSET = "RailYard";

		protected override Result SetDefaultValues()
		{						
			return base.SetDefaultValues(m_ASSET);
		}
		
		public override Result InitView()
		{
			return base.InitView(PagePath + "/Yard/RailYardLookup.ascx");			
		}

		protected override Result InitialLoad()
		{						
			Result result = Result.Success;
			result += base.InitialLoad();			
			return result;
		}

		public override Result PerformSearch()
		{
			// The tab command is queued before base.PerformSearch runs, so the List tab is
			// selected along with the new results.
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane","List"));			
			
			return base.PerformSearch();
		}

	}
}
