namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// RSEGServiceObs search applet for searching observtion to be added in RSEGInspection.
    /// </summary>
  public class RSEGServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
  {
    /// <summary>
    /// RSEGServiceInspectionTypeObservation.
    /// </summary>
    protected override string m_MONIKER { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObservation"; } }
    /// <summary>
    /// 'RSEGServiceInspectionTypeObservation'
    /// </summary>
    protected override string m_BIND { get { return "RSEGServiceInspectionTypeObservation"; } }
    /// <summary>
    /// Complete the search.
    /// </summary>
    /// <returns></returns>
    public override Core.Result PerformSearch()
    {
      Core.Result result = Core.Result.Success;

      Core.Data.DBOperativeCollection opcoll = new Core.Data.DBOperativeCollection();
      // Only observations defined for the inspection type given by m_ParentKey are returned. The
      // path goes from the observation through InspectionType to its InspectionType key.
      opcoll.Add(new Core.Data.IDOperativeByCommonID("AssetManagement.Railway", "RSEGServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

      // result starts as Success, so the returned value is the outcome of the filtered base
      // search.
      result += base.PerformSearchAddingWhereOps(opcoll);

      return result;
    }
  }
}
