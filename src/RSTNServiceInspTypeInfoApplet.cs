/*
 * Configures the inherited inspection-type info applet for railway stations with a parent access
 * group key, an access-group path and the inspection-type component name. After the base setup it
 * registers that component and its collection in CompList.
 */
namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;

	/// <summary>
	/// This is the implementation of the ServiceInspTypeInfoApplet for Service Inspection Type Page. 
	/// </summary>
    public class RSTNServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        protected override int m_InspTypeParentAccessGroupKey
        {
            get
            {
                return 3857;
            }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Railway/Station/Inspections/";
            }
        }

        protected override string m_MON_SERVINSPTYPE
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
            // The first entry uses the property rather than a literal, so a change to
            // m_MON_SERVINSPTYPE carries through to CompList; the collection name on the next line
            // is written out and does not.
            this.CompList.Add(m_MON_SERVINSPTYPE, "InspType");
            this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeCollection", "InspTypes");
            return returnResult;
        }
    }
}
