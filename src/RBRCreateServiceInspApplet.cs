/*
 * Configures the inherited service inspection creation applet for rail bridges. Every property
 * override returns a fixed string: page paths, display and type names, an access group path,
 * railway component monikers and the applets opened from the creation page. SetDefaultValues first
 * runs the base setup and then registers the railway child components under short keys. Nothing
 * here keeps state between calls.
 */
namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// This applet creates a new service inspection.
    /// </summary>
	public class RBRCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
	{
        protected override string m_PAGE_CREATESERVINSP
        {
            get
            {
                // Built on the shared PagePath, so the page sits in a Bridge subfolder;
                // m_PAGE_CREATESERVINSPNAME below gives the same file name without the folder.
                return PagePath + @"/Bridge/RBRCreateServiceInspection.aspx";
            }
        }

        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get
            {
                return "RBRCreateServiceInspection.aspx";
            }
        }

        protected override string m_ASSETNAME
        {
            get
            {
                // A readable asset name; m_ASSETTYPE below gives the lowercase code for the same
                // asset.
                return "Rail Bridge";
            }
        }

        protected override string m_ASSETTYPE
        {
            get
            {
                return "railbridge";
            }
        }

        /// <summary>
        /// The trailing slash is part of the value, and RBRUpdateServiceInspApplet returns the
        /// identical path, so the two must change together.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Railway/Bridge/Inspections/";
            }
        }

        /// <summary>
        /// From here on each moniker names a railway component by its full type name.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeDetail"; }
        }

        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspection"; }
        }

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Railway.RBRIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionObservation"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Railway.RBRInspectionSampleUnit"; }
        }

        /// <summary>
        /// These name applets rather than components; the last three are the same search applets
        /// that RBRCreateServiceInspObsApplet returns.
        /// </summary>
        protected override string m_APP_INFOVIEWER
        {
            get { return "Welririx.AssetManagement.Railway.RBRUpdateServiceInspApplet"; }
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Railway.RBROpenInstructionApplet"; }
        }

        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceObsSeveritySearchApplet"; }
        }

        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceObsSearchApplet"; }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Railway.RBRCompTypeSearchApplet"; }
        }
        
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // Base defaults are set before the children are added, and the returned result is the
            // base result, since the Add calls below do not change r.
            Welririx.Core.Result r = base.SetDefaultValues();

            //Add children
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Railway.RBRIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionType", "ServiceInspType");
            // Collection and single-item monikers are registered side by side:
            // RBRServiceInspectionObservationCollection as ServiceInspObservations and
            // RBRServiceInspectionObservation as ServiceInspObservation.
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionObservation", "ServiceInspObservation");

            return r;
        }
	}
}
