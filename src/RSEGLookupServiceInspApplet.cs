namespace Welririx.AssetManagement.Railway
{
  /// <summary>
  /// Applet Class to list RSEGServiceInspections.
  /// </summary>
  public class RSEGLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
  {
    /// <summary>
    /// The path of the page to be used to display the list.
    /// </summary>
    protected override string PageUrl { get { return PagePath + "/Segment/RSEGLookupServiceInsp.ascx"; } }
    /// <summary>
    /// RSEGServiceInspections have this ASSET_TYPE
    /// </summary>
    protected override int m_AssetType { get { return (int)AssetType.RailSegment; } }

    /// <summary>
    /// Remove a instance from the database.  This method is called internally 
    /// from the delete event on the page.  Change it if more logic is needed
    /// before actually removing the instance from the table.
    /// </summary>
    /// <param name="InspKey">The key composed of the parent keys, and the own key.</param>
    /// <returns>Result to be added from the aspx page.</returns>
    protected override Core.Result DeleteInspection(int InspKey)
    {
      // This value is always replaced by the load result below.
      Core.Result result = Core.Result.Success;

      // The cast fails if the moniker does not yield a type that implements
      // IRSEGServiceInspection.
      IRSEGServiceInspection serviceIns = (IRSEGServiceInspection)NewComponent("Welririx.AssetManagement.Railway.RSEGServiceInspection", CurrentUser);
      // The key must be set before LoadByKey, which reads it.
      serviceIns.InspectionNumber = InspKey;
      // A failed load or one that finds no row skips the delete.
      result = serviceIns.LoadByKey();
      
      // Delete only an inspection that actually loaded. A missing key returns the no-data result
      // unchanged.
      if (result.IsSuccess && !result.IsNoDataFound)
      {
        result = serviceIns.Delete();
      }
      // Returns either the load result or the delete result.
      return result;
    }
  }
}
