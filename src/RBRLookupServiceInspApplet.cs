/*
 * Lists rail bridge service inspections through the inherited lookup applet. It supplies the
 * control path and asset type, and deletes a chosen inspection by key.
 */
namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// This applet lists service inspections that meet the search criteria.
    /// </summary>

    public class RBRLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
    {
        protected override string PageUrl
        {
            get { return PagePath + @"/Bridge/RBRLookupServiceInsp.ascx"; }
        }

        protected override int m_AssetType
        {
            get { return (int)Welririx.AssetManagement.Framework.AwType.aw120RailBridge; }
        }

        protected override Welririx.Core.Result DeleteInspection(int InspKey)
        {
            // Delete the inspection selected

            Welririx.Core.Result r = Welririx.Core.Result.Success;
            IRBRServiceInspection insp = (IRBRServiceInspection)NewComponent("Welririx.AssetManagement.Railway.RBRServiceInspection", CurrentUser);
            insp.InspectionNumber = InspKey;

            // Only the number is set before loading, so the component looks itself up by that key
            // alone.
            r = insp.LoadByKey();

            // A missing inspection comes back as success with no data found; nothing is deleted
            // and that load result is returned to the caller.
            if (r.IsSuccess && !r.IsNoDataFound)
            {
                r = insp.Delete();
            }
            return r;
        }
    }
}
