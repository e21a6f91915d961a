/*
 * Points the create-observation applet for service inspections at rail signal classes. It supplies
 * the three search applets it opens and four full type names. It also adds the observation
 * component to CompList after the base defaults. The work itself lives in
 * AssetCreateServiceInspObsApplet.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
	#region RSGLCreateServiceInspObsApplet class	

	public class RSGLCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet 
    {

        # region Set Messages

        #region m_APP_SEVERSEARCH
        /// <summary>
        /// Same three search applet types as RSGLCreateServiceInspApplet returns, so both create
        /// screens open the same searches.
        /// </summary>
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

        #region m_MON_SERVINSPTYPEOBS
        /// <summary>
        /// String literals; each must name an existing RSGL class exactly, since nothing checks
        /// them at compile time.
        /// </summary>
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

        #region m_MON_SERVINSP
        protected override string m_MON_SERVINSP
        {
            get
            {
                return("Welririx.AssetManagement.Railway.RSGLServiceInspection");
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
        #region SetDefaultValues
        /// <summary>
        /// Base defaults load first and their Result is returned unchanged; only the observation
        /// entry, keyed "ServiceInspObservation", is added here.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues(); 
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionObservation", "ServiceInspObservation");
            return res;
        }
        #endregion
    }
	#endregion
}
