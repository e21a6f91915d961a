/*
 * Specializes the service inspection type info applet for rail bridges: it supplies a fixed parent
 * access group key, the access group path for bridge inspections and the inspection type component
 * name, then registers the single and collection inspection type components during default setup.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway
{
    public class RBRServiceInspTypeInfoApplet: AssetServiceInspTypeInfoApplet
    {
        #region Inheritance
        protected override int m_InspTypeParentAccessGroupKey
        {
            get { return 3839; }
        }
        protected override string m_InspTypeAccessGroupPath
        {
           get { return "Asset Management/Railway/Bridge/Inspections/"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionType"; }
        }
        #endregion
     
        #region Event Handlers
        protected override Result SetDefaultValues()
        {
            Result retval = base.SetDefaultValues();

            // Both are registered, as "InspType" and "InspTypes", after the base defaults; the
            // base result is returned as is.
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionTypeCollection", "InspTypes");

            return retval;
        }
        #endregion
    }
}
