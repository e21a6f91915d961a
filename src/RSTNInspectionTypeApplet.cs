/*
 * Sets up the inherited inspection-type applet for railway stations. Its properties give an asset
 * type number and the full names of the railway inspection-type, observation, severity and index
 * components. They also give the full names of eight applets it can open, all of which are classes
 * in this document. SetDefaultValues runs the base setup and then registers four components in
 * CompList.
 */
namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;
	using Welririx.UI.Web.Controls;

    /// <summary>
    /// This is the implementation of the InspectionTypeApplet for Railway
    /// for Service Inspections
    /// </summary>
    public class RSTNInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
    {
        protected override int m_AssetType
        {
            get
            {
                // Matches the value returned by RSTNLookupServiceInspApplet and
                // RSTNServiceInspIndexInfoApplet, so the three should be kept in step.
                return 94;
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

        protected override string m_MON_SERVINSPTYPE
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionType";
            }
        }

        protected override string m_MON_SERVINSPTYPENDX
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeIndex";
            }
        }

        protected override string m_APP_SERVINSPINFO
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspTypeInfoApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPEINFO
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServInspTypeDetailApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspIndexInfoApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceTypeDetailPageApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspTypeObsInfoApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspTypeObsDetailApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspTypeObsSevInfoApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspCompInfoApplet";
            }
        }

		protected override Result SetDefaultValues()
		{
			Result returnResult = new Result(); 
			// The base result is what the method returns; the four Add calls below run whatever it
			// holds.
			returnResult = base.SetDefaultValues(); 						
			
			// The first two keys come from the overridden properties. The third repeats
			// m_MON_SERVINSPTYPE as a literal, so a change to that property does not reach that
			// entry.
			this.CompList.Add(m_MON_SERVINSPTYPEOBS, "ServInspTypeObs");
			this.CompList.Add(m_MON_SERVINSPTYPESEV, "ServInspTypeSev");
			this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionType", "ServiceInspType");
			// This component name has no property of its own here; it is the same string
			// RSTNCompTypeSearchApplet returns from m_MON_INSPTYPECOMP.
			this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeComp", "ServInspTypeComp");
			return returnResult; 
		}

    }
}
