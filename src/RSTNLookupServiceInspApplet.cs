/*
 * Adapts the inherited service-inspection lookup to rail stations by giving it the lookup control
 * path and the asset type number. It also supplies the delete step, which loads the inspection by
 * its number and deletes it only when the load found a record.
 */
namespace Welririx.AssetManagement.Railway
{
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.UI;
    using Welririx.UI.Web.Controls;

    /// <summary>
    /// This applet is used in Rail Station application
    /// for lookup service inspection.
    /// </summary>
    public class RSTNLookupServiceInspApplet : LookupServiceInspApplet
    {
        protected override string PageUrl
        {
            get
            {
                return PagePath + "/Station/RSTNLookupServiceInsp.ascx";
            }
        }

        protected override int m_AssetType
        {
            get 
            {
                return 94;             
            }
        }

        protected override Result DeleteInspection(int InspKey)
        {
            Result returnResult = Result.Success;
            IRSTNServiceInspection delInsp;
            delInsp = (IRSTNServiceInspection)NewComponent("Welririx.AssetManagement.Railway.RSTNServiceInspection", CurrentUser);
            // The key is set before LoadByKey so the load targets that inspection.
            delInsp.InspectionNumber = InspKey;
            returnResult = delInsp.LoadByKey(); 
            // When the load fails or reports no data found, Delete is skipped and the load result
            // is returned, so a key with no stored inspection deletes nothing.
            if (returnResult.IsSuccess && !returnResult.IsNoDataFound)
            {
                returnResult = delInsp.Delete();
            }
            return returnResult;
        }
    }
}
