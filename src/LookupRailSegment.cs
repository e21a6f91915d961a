/*
 * Adapts the shared asset lookup to rail segments. The asset name seeds the default values and the
 * view loads the segment lookup control. Each search first adds a command that selects the List
 * tab of the search tab pane, then runs the base search.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway 
	{
	/// <summary> 
	/// Summary description for LookupRailSegment.
	/// </summary>
	///
	public class LookupRailSegment : AssetLookupBaseApplet
	{		
		public const string m_ASSET = "RailSegment";

		protected override string AssetMoniker
		{
			get { return "Welririx.AssetManagement.Railway.RailSegment"; }
		}

		protected override Result SetDefaultValues()
		{
			return SetDefaultValues(m_ASSET);
		}

		public override Result InitView()
		{
			return base.InitView(PagePath + "/Segment/RailSegmentLookup.ascx");
		}
		
		public override Result PerformSearch()
		{
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}
	}
}
