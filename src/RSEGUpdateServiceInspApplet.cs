using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
  /// <summary>
  /// This is the updation applet for RSEG.  Allows to edit RSEG_INSPECTION records.
  /// </summary>
  public class RSEGUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
  {
    /// <summary>
    /// The path of the page to be used to display the detail.
    /// </summary>
    protected override string PageUrl { get { return this.PagePath + "/Segment/RSEGUpdateServiceInsp.ascx"; } }

    /// <summary>
    /// Get the page name of the base update service inspection page.
    /// </summary>
    protected override string m_PAGE_UPDATESERVINSPNAME { get { return "RSEGUpdateServiceInsp.ascx"; } }

    /// <summary>
    /// The name of the access group project for this asset.
    /// </summary>
    protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Railway/Segment/Inspections/"; } }

    /// <summary>
    ///  MON_ of the component IndexHistory
    /// </summary>
    protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Railway.RSEGIndexHistory"; } }

    /// <summary>
    ///  MON_ of the component ServiceInspectionTypeIndex
    /// </summary>
    protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeIndex"; } }

    /// <summary>
    ///  MON_ of the detail component for ServiceInspectionType
    /// </summary>
    protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeDetail"; } }
    /// <summary>
    /// MON of the RSEGCreateObservationApplet
    /// </summary>
    protected override string m_APP_CREATEOBS { get { return "Welririx.AssetManagement.Railway.RSEGCreateServiceInspObsApplet"; } }
    /// <summary>
    /// Applet to put as parameter on info button. The applet shows the inspection instructions
    /// </summary>
    protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Railway.RSEGOpenInstructionApplet"; } }

    /// <summary>
    /// Here the defaults for the applet are set.
    /// </summary>
    /// <returns>Result</returns>
    protected override Core.Result SetDefaultValues()
    {
      // The base defaults are set first, and their result is the one returned.
      Core.Result result = base.SetDefaultValues();

      // Only the inspection, index histories and inspection type are registered here; observations
      // are not. The monikers are literals, so overriding the m_MON_ properties does not change
      // them.
      CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspection", "ServiceInsp");
      CompList.Add("Welririx.AssetManagement.Railway.RSEGIndexHistoryCollection", "IndexHistories");
      CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionType", "ServiceInspType");
      return result;
    }

    #region Ruling files for tabs

    /// <summary>
    /// Fill page with fresh information, at Info tab.
    /// </summary>
    /// <param name="keys">Keys for components.</param>
    /// <returns>Result</returns>
    public Result SwapRule_Information(params object[] keys)
    {
      Result result = Result.Success;
      // keys must hold at least one element, and keys[0] must be a string. An empty array or a key
      // of another type throws before FillTab runs. The Success set above is replaced by FillTab's
      // result. The other tabs follow the same pattern and differ only by control path.
      result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Segment/RSEGUpdateServiceInsp_Info.ascx");

      return result;
    }

    /// <summary>
    /// Fill page with fresh information, at Safety tab.
    /// </summary>
    /// <param name="keys">Keys for components.</param>
    /// <returns>Result</returns>
    public Result SwapRule_Safety(params object[] keys)
    {
      Result result = Result.Success;
      result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Segment/RSEGUpdateServiceInsp_Safety.ascx");

      return result;
    }

    /// <summary>
    /// Fill page with fresh information, at Attachments tab.
    /// </summary>
    /// <param name="keys">Keys for components.</param>
    /// <returns>Result</returns>
    public Result SwapRule_Attachments(params object[] keys)
    {
      Result result = Result.Success;
      result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Segment/RSEGUpdateServiceInsp_Attach.ascx");

      return result;
    }

    /// <summary>
    /// Fill page with fresh information, at Comments tab.
    /// </summary>
    /// <param name="keys">Keys for components.</param>
    /// <returns>Result</returns>
    public Result SwapRule_Comments(params object[] keys)
    {
      Result result = Result.Success;
      result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Segment/RSEGUpdateServiceInsp_Comments.ascx");

      return result;
    }

    /// <summary>
    /// Fill page with fresh information, at Usages tab.
    /// </summary>
    /// <param name="keys">Keys for components.</param>
    /// <returns>Result</returns>
    public Result SwapRule_Usage(params object[] keys)
    {
      Result result = Result.Success;
      result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Segment/RSEGUpdateServiceInsp_Usage.ascx");
      // The resource usage grid is refreshed only after the Usage tab loaded successfully. Its
      // result is added to the FillTab result.
      if (result.IsSuccess)
      {
        result += RefreshResourceUsageGrid();
      }

      return result;
    }

    /// <summary>
    /// Fill page with fresh information, at Schedules tab.
    /// </summary>
    /// <param name="keys">Keys for components.</param>
    /// <returns>Result</returns>
    public Result SwapRule_Schedules(params object[] keys)
    {
      Result result = Result.Success;
      result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Segment/RSEGUpdateServiceInsp_Schedules.ascx");

      return result;
    }
    #endregion

  }
}
