/*
 * Configures the inherited create-observation applet for rail stations. Its properties return the
 * full names of the railway search applets it opens and of the observation-type, severity,
 * inspection and sample-unit components it uses. SetDefaultValues adds one observation component
 * to CompList after the base setup. Every string matches what RSTNCreateServiceInspApplet returns
 * for the same property, so both classes have to change together.
 */
namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;
	using Welririx.UI;
	using Welririx.UI.Web.Controls;

	public class RSTNCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
        protected override string m_APP_SEVERSEARCH
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceObsSeveritySearchApplet";
            }
        }

        protected override string m_APP_OBSSEARCH
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceObsSearchApplet";
            }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNCompTypeSearchApplet";
            }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeObservation";
            }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspection";
            }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNInspectionSampleUnit";
            }
        }
 
		protected override Result SetDefaultValues()
		{
			Result returnResult = new Result(); 
			// The base result is returned as is; the Add below runs even if the base setup did not
			// succeed.
			returnResult = base.SetDefaultValues(); 						
			this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionObservation", "ServiceInspObservation");
	    		return returnResult; 
		}
	}
}
