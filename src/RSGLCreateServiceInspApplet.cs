/*
 * Configures the shared create-service-inspection applet for rail signals. It overrides page
 * locations, display text, an access group path, the full type names of the signal inspection
 * classes and the applet types it opens. SetDefaultValues then adds the signal components to
 * CompList after the base has filled it. Behaviour such as saving stays in
 * AssetCreateServiceInspApplet. The only link between the overrides is that they must name the
 * same RSGL classes and the same Signal page.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLCreateServiceInspApplet		
    public class RSGLCreateServiceInspApplet : AssetCreateServiceInspApplet 
    {
        #region m_PAGE_CREATESERVINSP
        protected override string m_PAGE_CREATESERVINSP
        {
            get
            {
                // Built from base.PagePath, so the page has to sit in the Signal subfolder under
                // that path. The file name must match m_PAGE_CREATESERVINSPNAME below.
                return(base.PagePath + "/Signal/RSGLCreateServiceInspection.aspx");
            }
        }
        #endregion

        #region m_PAGE_CREATESERVINSPNAME
        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get
            {
                // Bare file name without a folder, kept in step by hand with the path returned
                // above.
                return "RSGLCreateServiceInspection.aspx";
            }
        }
        #endregion

        # region Set Error Messages

        #region m_ASSETNAME
        protected override string m_ASSETNAME
        {
            get
            {
                // Readable asset name, returned next to the lower-case tag in m_ASSETTYPE; both
                // sit in the region the file marks for error messages.
                return "Rail Signal";
            }
        }
        #endregion

        #region m_ASSETTYPE
        protected override string m_ASSETTYPE
        {
            get
            {
                return "railsignal";
            }
        }
        #endregion
        #endregion

        #region m_InspTypeAccessGroupPath
        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                // The trailing slash is part of the value; the same string appears in
                // RSGLServiceInspTypeInfoApplet and RSGLUpdateServiceInspApplet, so a change here
                // has to be made in all three.
                return "Asset Management/Railway/Signal/Inspections/";
            }
        }
        #endregion

        # region Set God Types
        #region m_MON_SERVINSPTYPE
        /// <summary>
        /// These overrides return full namespace-qualified type names as string literals, so
        /// renaming any RSGL class needs a matching edit here; the compiler will not catch a
        /// mismatch.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLServiceInspectionType");
            }
        }
        #endregion

        #region m_MON_SERVINSPTYPEDETAIL
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeDetail");
            }
        }
        #endregion

        #region m_MON_SERVINSP
        protected override string m_MON_SERVINSP
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLServiceInspection");
            }
        }
        #endregion

        #region m_MON_INDXHIST
        protected override string m_MON_INDXHIST
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLIndexHistory");
            }
        }
        #endregion

        #region m_MON_SERVINSPTYPEINDX
        protected override string m_MON_SERVINSPTYPEINDX
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeIndex");
            }
        }
        #endregion

        #region m_MON_SERVINSPTYPEOBS
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObservation");
            }
        }
        #endregion

        #region m_MON_SERVINSPTYPESEV
        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObSeverity");
            }
        }
        #endregion

        #region m_MON_SERVINSPOBS
        protected override string m_MON_SERVINSPOBS
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLServiceInspectionObservation");
            }
        }
        #endregion

        #region m_MON_SAMPLEUNIT
        protected override string m_MON_SAMPLEUNIT
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLInspectionSampleUnit");
            }
        }
        #endregion

        #region m_APP_INFOVIEWER
        protected override string m_APP_INFOVIEWER
        {
            get
            {
                // typeof(...).ToString() yields the full type name, so these applet names follow a
                // class rename automatically, unlike the literal strings above.
                return(typeof(RSGLUpdateServiceInspApplet).ToString());
            }
        }
        #endregion

        #region m_APP_INFOBUTTON
        protected override string m_APP_INFOBUTTON
        {
            get
            {
                return(typeof(RSGLOpenInstructionApplet).ToString());
            }
        }
        #endregion

        #region m_APP_SEVERSEARCH
        protected override string m_APP_SEVERSEARCH
        {
            get
            {
                return(typeof(RSGLServiceObsSeveritySearchApplet).ToString());
            }
        }
        #endregion

        #region m_APP_OBSSEARCH
        protected override string m_APP_OBSSEARCH
        {
            get
            {
                return(typeof(RSGLServiceObsSearchApplet).ToString());
            }
        }
        #endregion

        #region m_APP_COMPTYPESEARCH
        protected override string m_APP_COMPTYPESEARCH
        {
            get
            {
                return(typeof(RSGLCompTypeSearchApplet).ToString());
            }
        }
        #endregion
        # endregion

        #region SetDefaultValues
        /// <summary>
        /// Calls the base first so its entries exist before the five signal entries are added. The
        /// returned Result is the base's; the CompList.Add calls do not change it, so a failed base
        /// still leads to the additions.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues(); 
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Railway.RSGLIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionObservation", "ServiceInspObservation");
            return res;
        }
        #endregion
    }
    #endregion
}
