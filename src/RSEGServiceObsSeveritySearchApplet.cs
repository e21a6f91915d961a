/*
 * Searches observation severities limited to the current inspection type and, when a code is
 * given, to one observation code. It builds extra where conditions and hands them to the base
 * search.
 */
using System;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// RSEGServiceObsSeverity search applet for searching obs severity to be added in RSEGInspection.
    /// </summary>
  public class RSEGServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
  {
    /// <summary>
    /// RSEGServiceInspectionTypeObSeverity.
    /// </summary>
    protected override string m_MONIKER { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObSeverity"; } }
    /// <summary>
    /// 'RSEGServiceInspectionTypeObSeverity'.
    /// </summary>
    protected override string m_BIND { get { return "RSEGServiceInspectionTypeObSeverity"; } }
    /// <summary>
    /// Complete the search.
    /// </summary>
    /// <returns></returns>
    public override Core.Result PerformSearch()
    {
      Core.Result result = Core.Result.Success;

      Core.Data.DBOperativeCollection opcoll = new Core.Data.DBOperativeCollection();
      // Always filters on the inspection type, reached through the severity's observation
      // definition, matching m_ParentKey.
      opcoll.Add(new Core.Data.IDOperativeByCommonID("AssetManagement.Railway", "RSEGServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
      // A null, empty or whitespace-only code such as "  " adds no second filter, so every
      // severity of that inspection type is returned.
      if (m_ObsCode != null && m_ObsCode.Trim() != "")
      {
        opcoll.Add(new Core.Data.IDOperativeByCommonID("AssetManagement.Railway", "RSEGServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
      }

      // Starts from Success and adds the base search result, so a failure there becomes the
      // method's result.
      result += base.PerformSearchAddingWhereOps(opcoll);

      return result;
    }
  }
}
