namespace Welririx.AssetManagement.Railway
{
  /// <summary>
  /// This is the customized version for the AssetManagement.RSEG
  /// Applet.  The contents in methods beginning with m_ are variables
  /// used to override the commonly named variables in the AMSC
  /// component.  They should be used only for defaulting the correct value
  /// they are meant to be used on the code-behind for the aspx page that
  /// is displayed to the user, and in its corresponding user-interface
  /// control ascx file.  The last method, SetDefaultValues(), adds the
  /// component to the component list, so it will be available on the
  /// Page_Load event.
  /// </summary>
  public class RSEGCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
  {
    /// <summary>
    /// RSEGServiceObsSeveritySearchApplet.
    /// </summary>
    protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Railway.RSEGServiceObsSeveritySearchApplet"; } }
    /// <summary>
    /// RSEGServiceObsSearchApplet.
    /// </summary>
    protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Railway.RSEGServiceObsSearchApplet"; } }
    /// <summary>
    /// RSEGCompTypeSearchApplet.
    /// </summary>
    protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Railway.RSEGCompTypeSearchApplet"; } }
    /// <summary>
    /// RSEGServiceInspectionTypeObservation.
    /// </summary>
    protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObservation"; } }
    /// <summary>
    /// RSEGServiceInspectionTypeObSeverity.
    /// </summary>
    protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObSeverity"; } }
    /// <summary>
    /// RSEGServiceInspection.
    /// </summary>
    protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspection"; } }
    /// <summary>
    /// RSEGInspectionSampleUnit.
    /// </summary>
    protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Railway.RSEGInspectionSampleUnit"; } }
    protected override Core.Result SetDefaultValues()
    {
      // The base defaults are set first, and their result is the one returned.
      Core.Result result = base.SetDefaultValues();

      // This applet does not override m_MON_SERVINSPOBS, so the moniker is written out here. It
      // uses the same alias, "ServiceInspObservation", as the create-inspection applet. If the
      // moniker changes, both places must be updated.
      CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionObservation", "ServiceInspObservation");
      return result;
    }
  }
}
