/*
 * Configures the inspection-type observation info applet for rail signals. It names the
 * observation type and the pop-up applet it opens. SetDefaultValues adds both the observation
 * collection and the single observation to CompList.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLServiceInspTypeObsInfoApplet class		

    public class RSGLServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet 
    {

        # region Set God Types
        #region m_MON_SERVINSPTYPEOBS
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObservation";
            }
        }
        #endregion

        # endregion

        # region Set Messages
        #region m_APP_SERVDETAILPOP
        /// <summary>
        /// The pop-up is the observation variant, RSGLServiceObsDetailPopApplet, not
        /// RSGLServiceDetailPopApplet.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP
        {
            get
            {
                return(typeof(RSGLServiceObsDetailPopApplet).ToString());
            }
        }
        #endregion
        # endregion

        #region SetDefaultValues
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues(); 
            // Keys come from the inherited m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION rather than
            // literals, so they match whatever names the base uses for these entries.
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Railway.RSGLServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return res;
        }
        #endregion
    }
    #endregion
}
