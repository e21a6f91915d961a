/*
 * Configures the inherited observation creation applet for rail bridges by naming the railway
 * search applets and components it uses. After the base defaults are set, it adds the railway
 * observation component as a child.
 */
namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// This applet creates a new service inspection obs.
    /// </summary>
	public class RBRCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
	{
        /// <summary>
        /// These three search applets match those returned by RBRCreateServiceInspApplet, so both
        /// creation paths open the same railway searches.
        /// </summary>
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

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObSeverity"; }
        }
        
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspection"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RBRInspectionSampleUnit";
            }
        }

        protected override Welririx.Core.Result SetDefaultValues()
        {
            // Only the observation itself is added as a child; the inspection named by
            // m_MON_SERVINSP is not registered here, and r stays the base result.
            Welririx.Core.Result r = base.SetDefaultValues();

            //Add children
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionObservation", "ServiceInspObservation");
        		return r;
	    }
	}
}
