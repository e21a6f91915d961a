/*
 * Adapts the shared asset lookup to rail crossings. It supplies the asset key, the component type
 * name and the lookup control path, and hands defaults, initial load and search to the base class.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    public class LookupRailCrossing : AssetLookupBaseApplet
    {
        public const string m_ASSET = "RailCrossing";
        protected override string AssetMoniker
        {
            get { return "Welririx.AssetManagement.Railway.RailCrossing"; }
        }


        protected override Result SetDefaultValues() { return base.SetDefaultValues(m_ASSET); }

        public override Result InitView()
        {
            return base.InitView(PagePath + "/Crossing/RailCrossingLookup.ascx");
        }

        protected override Result InitialLoad()
        {
            Result result = Result.Success;
            result += base.InitialLoad();
            return result;
        }

        public override Result PerformSearch()
        {
            // The command is queued before the base search runs, so the page switches to the List
            // tab of the search tab pane along with the results.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }
    }
}
