/*
 * Gives the inherited component-info applet the railway inspection-type component name. After the
 * base defaults, it registers that same component in CompList under a short key.
 */
namespace Welririx.AssetManagement.Railway
{
    using Welririx.Core;

	/// <summary>
	/// This is the implementation of the ServiceInspTypeCompInfoApplet for Service Inspection Type Page. 
	/// </summary>
    public class RSTNServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
    {
        protected override string m_MON_SERVTYPES
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionType";
            }
        }

        protected override Result SetDefaultValues()
        {
            Result returnResult = new Result();
            returnResult = base.SetDefaultValues();
            // Repeats m_MON_SERVTYPES as a literal, so both strings must change together.
            this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionType", "InspType");
            return returnResult;
        }
    }
}
