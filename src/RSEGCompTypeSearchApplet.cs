namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// RSEGCompType search applet for searching component to be added in RSEGInspection.
    /// </summary>
  public class RSEGCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
  {
    /// <summary>
    /// RSEGComponentType.
    /// </summary>
    protected override string m_MONIKER { get { return "Welririx.AssetManagement.Railway.RSEGComponentType"; } }
    /// <summary>
    /// 'RSEGComponentType'
    /// </summary>
    protected override string m_BIND { get { return "RSEGComponentType"; } }
    /// <summary>
    /// RSEGLinkComponent.
    /// </summary>
    protected override string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.Railway.RSEGLinkComponent"; } }
    /// <summary>
    /// RSEGServiceInspectionTypeComp.
    /// </summary>
    protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeComp"; } }
    /// <summary>
    /// ComponentType.Code.
    /// </summary>
    protected override string m_COMPTYPE { get { return "ComponentType.Code"; } }
  }
}
