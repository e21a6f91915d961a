/*
 * Adapts the service inspection lookup applet to rail signals. It gives the lookup control's path,
 * an asset type number, and a DeleteInspection that loads a signal inspection by its number before
 * deleting it.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
	#region RSGLLookupServiceInspApplet class	

	public class RSGLLookupServiceInspApplet : LookupServiceInspApplet 
    {
        #region PageUrl

        protected override string PageUrl
        {
            get
            {
                // The control lives in the Signal subfolder under base.PagePath.
                return (base.PagePath + "/Signal/RSGLLookupServiceInsp.ascx");
            }
        }
        #endregion

        # region Set God Types
        #region m_AssetType 
        protected override int m_AssetType
        {
            get
            {
                return 93;
            }
        }
        #endregion
        # endregion

        #region DeleteInspection
        /// <summary>
        /// Creates an empty signal inspection component for the current user and sets its number to
        /// InspKey. It then loads it and deletes it only if the load found a row. For a key with no
        /// match, the load result flagged as no data found is returned and nothing is deleted.
        /// </summary>
        protected override Result DeleteInspection(int InspKey)
        {
            Result res = Result.Success;
            IRSGLServiceInspection servInsp = (IRSGLServiceInspection)NewComponent("Welririx.AssetManagement.Railway.RSGLServiceInspection", CurrentUser);
            servInsp.InspectionNumber = InspKey;
            res = servInsp.LoadByKey();
            // Both checks are needed: a load can succeed yet report no data, and Delete must not
            // run on an unloaded component.
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                res = servInsp.Delete();
            }
            return res;
        }
        #endregion
    }
    #endregion
}
