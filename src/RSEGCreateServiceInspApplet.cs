using System;

namespace Welririx.AssetManagement.Railway
{
  /// <summary>
  /// This is the customized version for the AssetManagement.RailSegment
  /// Applet.  The contents in methods beginning with m_ are variables
  /// used to override the commonly named variables in the AMSC
  /// component.  They should be used only for defaulting the correct value
  /// they are meant to be used on the code-behind for the aspx page that
  /// is displayed to the user, and in its corresponding user-interface
  /// control ascx file.  The last method, SetDefaultValues(), adds the
  /// components to the component list, so they will be available on the
  /// Page_Load event.
  /// </summary>
  public class RSEGCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
  {
    /// <summary>
    /// This is the page to show after a successful creation.
    /// </summary>
    protected override string m_PAGE_CREATESERVINSP { get { return PagePath + "/Segment/RSEGCreateServiceInspection.aspx"; } }
    /// <summary>
    /// Name of the page specified in the property PAGE_CREATESERVINSP,
    /// just the file name without the path.
    /// </summary>
    protected override string m_PAGE_CREATESERVINSPNAME { get { return "RSEGCreateServiceInspection.aspx"; } }
    /// <summary>
    /// Nvarchar tfield standing for the asset on which the inspection is
    /// being done.  Its caption is the title of the parent page.
    /// </summary>
    protected override string m_ASSETNAME { get { return "Rail Segment"; } }
    /// <summary>
    /// The name of the asset in lower case.
    /// Example: BridgeSubStructure
    /// </summary>
    protected override string m_ASSETTYPE { get { return "railsegment"; } }
    /// <summary>
    /// The access group name of inspection types for the project
    /// </summary>
    protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Railway/Segment/Inspections/"; } }
    /// <summary>
    /// MON_ of the component ServiceInspectionType
    /// Used in the definition of the InspectionTypes structure.
    /// </summary>
    protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionType"; } }
    /// <summary>
    /// MON_ of the detail component for ServiceInspectionType
    /// Used in the definition of the InspectionTypes structure.
    /// </summary>
    protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeDetail"; } }
    /// <summary>
    /// Component name of ServiceInspection, used as MON_.
    /// </summary>
    protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspection"; } }
    /// <summary>
    /// Component name of IndexHistory, used as MON_.
    /// </summary>
    protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Railway.RSEGIndexHistory"; } }
    /// <summary>
    /// Component name of Service Inspection Type Index, used as MON_.
    /// </summary>
    protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeIndex"; } }
    /// <summary>
    /// Component name of ServiceInspectionTypeObservation,
    /// used as MON_.
    /// </summary>
    protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObservation"; } }
    /// <summary>
    /// Component name of ServiceInspectionTypeSeverity,
    /// used as MON_.
    /// </summary>
    protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObSeverity"; } }
    /// <summary>
    /// Component name of ServiceInspectionObservation,
    /// used as MON_.
    /// </summary>
    protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionObservation"; } }
    /// <summary>
    /// Component name of InspectionSampleUnit,
    /// used as MON_.
    /// </summary>
    protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Railway.RSEGInspectionSampleUnit"; } }
    /// <summary>
    /// Applet to put as parameter on info button. The applet shows the inspection viewer.
    /// Applied after a successful service inspection creation :
    /// shows the applet that can be used to view, validate and approve
    /// a service inspection.
    /// </summary>
    protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.Railway.RSEGUpdateServiceInspApplet"; } }
    /// <summary>
    /// Same as SERVINSPAPPLET but shows the applet to open an inspection instructions
    /// </summary>
    protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Railway.RSEGOpenInstructionApplet"; } }
    /// <summary>
    /// Applet used to search for observation severities.
    /// </summary>
    protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Railway.RSEGServiceObsSeveritySearchApplet"; } }
    /// <summary>
    /// Applet used to search for observations.
    /// </summary>
    protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Railway.RSEGServiceObsSearchApplet"; } }
    /// <summary>
    /// Applet used to search for component types, for the current inspection.
    /// </summary>
    protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Railway.RSEGCompTypeSearchApplet"; } }
    /// <summary>
    /// Registers the components this applet needs under the aliases the page uses. The base
    /// defaults run first, and these entries are then added to the same CompList.
    /// </summary>
    protected override Core.Result SetDefaultValues()
    {
      // The base call comes first so its defaults exist before the railway entries are added. Its
      // result is kept and returned, but the Add calls below still run even if the base call
      // failed.
      Core.Result result = base.SetDefaultValues();

      // Each call pairs a component moniker with an alias. The moniker here comes from
      // m_MON_SERVINSP, so a subclass that overrides that property also changes what is registered
      // as "ServiceInsp".
      CompList.Add(m_MON_SERVINSP, "ServiceInsp");
      // The collection monikers are literals, not built from m_MON_INDXHIST or m_MON_SERVINSPOBS.
      // Changing those properties leaves these registrations unchanged.
      CompList.Add("Welririx.AssetManagement.Railway.RSEGIndexHistoryCollection", "IndexHistories");
      CompList.Add(m_MON_SERVINSPTYPE, "ServiceInspType");
      // Observations are registered twice: as a collection under "ServiceInspObservations" and as
      // a single component under "ServiceInspObservation". The two aliases differ only by the
      // trailing "s".
      CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionObservationCollection", "ServiceInspObservations");
      CompList.Add(m_MON_SERVINSPOBS, "ServiceInspObservation");

      // Only the base result is returned; the Add calls do not affect it.
      return result;
    }
  }
}
