/*
 * Configures the inspection-type maintenance applet for rail signals. It returns an asset type
 * number, four full type names of the signal inspection-type classes, and the applet types opened
 * for each info and detail view. SetDefaultValues registers four inspection-type components in
 * CompList after the base entries. Everything else is done by AssetInspectionTypeApplet.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLInspectionTypeApplet class		

    public class RSGLInspectionTypeApplet : AssetInspectionTypeApplet 
    {

        # region Set God Types
        #region m_AssetType 
        /// <summary>
        /// Returns the same value, 93, as the m_AssetType overrides in RSGLLookupServiceInspApplet
        /// and RSGLServiceInspIndexInfoApplet.
        /// </summary>
        protected override int m_AssetType
        {
            get
            {
                return 93;
            }
        }
        #endregion

        #region m_MON_SERVINSPTYPEOBS
        /// <summary>
        /// Literal type names, which must match the ones listed in SetDefaultValues below for the
        /// observation, severity and type classes.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObservation";
            }
        }
        #endregion

        #region m_MON_SERVINSPTYPESEV
        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObSeverity";
            }
        }
        #endregion

        #region m_MON_SERVINSPTYPE
        protected override string m_MON_SERVINSPTYPE
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionType";
            }
        }
        #endregion

        #region m_MON_SERVINSPTYPENDX
        protected override string m_MON_SERVINSPTYPENDX
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeIndex";
            }
        }
        #endregion
        #endregion

        # region Set Applet Types
        #region m_APP_SERVINSPINFO
        /// <summary>
        /// Each applet name comes from typeof, so a rename of any of these applet classes updates
        /// the value; the applets are listed in this order: type info, type detail, index info,
        /// detail page, observation info, observation detail, severity info, component info.
        /// </summary>
        protected override string m_APP_SERVINSPINFO
        {
            get
            {
                return typeof(RSGLServiceInspTypeInfoApplet).ToString();
            }
        }
        #endregion

        #region m_APP_SERVINSPTYPEINFO
        protected override string m_APP_SERVINSPTYPEINFO
        {
            get
            {
                return typeof(RSGLServInspTypeDetailApplet).ToString();
            }
        }
        #endregion

        #region m_APP_SERVINSPTYPENDXINFO
        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get
            {
                return typeof(RSGLServiceInspIndexInfoApplet).ToString();
            }
        }
        #endregion

        #region m_APP_SERVINSPTYPEDETAIL
        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get
            {
                return typeof(RSGLServiceTypeDetailPageApplet).ToString();
            }
        }
        #endregion

        #region m_APP_SERVINSPTYPEOBSINFO
        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get
            {
                return typeof(RSGLServiceInspTypeObsInfoApplet).ToString();
            }
        }
        #endregion

        #region m_APP_SERVINSPTYPEOBSDETAIL
        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get
            {
                return typeof(RSGLServiceInspTypeObsDetailApplet).ToString();
            }
        }
        #endregion

        #region m_APP_SERVINSPTYPESEVINFO
        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get
            {
                return typeof(RSGLServiceInspTypeObsSevInfoApplet).ToString();
            }
        }
        #endregion

        #region m_APP_SERVINSPTYPECOMPINFO
        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get
            {
                return typeof(RSGLServiceInspCompInfoApplet).ToString();
            }
        }
        #endregion
        # endregion

        #region SetDefaultValues
        /// <summary>
        /// Adds four components after the base defaults under the keys "ServInspTypeObs",
        /// "ServInspTypeSev", "ServiceInspType" and "ServInspTypeComp", and returns the base result
        /// unchanged.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues(); 

            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObservation","ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObSeverity","ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionType","ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeComp","ServInspTypeComp");
            return res;
        }
        #endregion
    }
    #endregion
}
