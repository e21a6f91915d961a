/*
 * Adapts the generic asset inspection-type applet to rail bridges by overriding the asset type
 * code and the fully qualified type names of the components and child applets the base class works
 * with. Each override only returns a constant; the base applet decides when each one is read.
 * SetDefaultValues runs the base defaults first and then registers four Rail Bridge service
 * inspection components in CompList under short IDs.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;

using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    public class RBRInspectionTypeApplet : AssetInspectionTypeApplet
    {
        #region Inheritance
        /// <summary>
        /// Asset type code handed to the base applet: the aw120RailBridge member of AwType, cast to
        /// int.
        /// </summary>
        protected override int m_AssetType
        {
            get { return (int)Welririx.AssetManagement.Framework.AwType.aw120RailBridge; }
        }

        /// <summary>
        /// The m_MON_ properties name component types and the m_APP_ properties name applet types,
        /// each as a full type name string; the compiler does not check these strings, so a
        /// misspelling only shows up when the base applet uses the name.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPENDX
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeIndex"; }
        }

        protected override string m_APP_SERVINSPINFO
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspTypeInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEINFO
        {
            get { return "Welririx.AssetManagement.Railway.RBRServInspTypeDetailApplet"; }
        }

        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspIndexInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get {return "Welririx.AssetManagement.Railway.RBRServiceTypeDetailPageApplet";}
        }

        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspTypeObsInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspTypeObsDetailApplet"; }
        }

        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspTypeObsSevInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspCompInfoApplet"; }
        }

        #endregion

        #region Event Functions
        /// <summary>
        /// The four components are added whatever the base result was, and that base result is
        /// returned unchanged.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result retval = base.SetDefaultValues();

            // Each Add pairs a component type name with the ID used to fetch it from CompList,
            // e.g. the observation component is stored as "ServInspTypeObs".
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionTypeComp", "ServInspTypeComp");

            return retval;
        }


        #endregion
    }

}
