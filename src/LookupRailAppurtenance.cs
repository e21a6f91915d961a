/*
 * Sets up the shared asset lookup base for Rail Appurtenance. It supplies the asset name and
 * component moniker, loads RailAppurtenanceLookup.ascx under the page path, and switches the
 * search tab pane to "List" before every search.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Lookup applet for Rail Appurtenance assets.
	/// </summary>
	public class LookupRailAppurtenance : Welririx.AssetManagement.AssetLookupBaseApplet
	{
        public const string m_ASSET = "RailAppurtenance";

        protected override string AssetMoniker
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RailAppurtenance";
            }
        }

        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        public override Result InitView()
        {
            return base.InitView(this.PagePath + "/Appurtenance/RailAppurtenanceLookup.ascx");
        }

        protected override Result InitialLoad()
        {
            Result retResult = Result.Success;
            retResult += base.InitialLoad();
            return retResult;
        }
        public override Result PerformSearch()
        {
            // The tab command is queued before the base search runs and does not depend on its
            // result, so the list tab is selected whatever the search returns.
            Page.AddCommand(new UI.Web.Controls.CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }
    }
}
