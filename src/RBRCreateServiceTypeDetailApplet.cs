/*
 * Points the inherited detail creation applet at the railway type-detail component and detail
 * popup applet. After the base defaults, it registers RBRServiceInspectionDetail as the
 * ServiceInspDetail child.
 */
namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// This applet creates and modifies service inspection detail.
    /// </summary>
	public class RBRCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
	{
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeDetail"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceDetailPopApplet"; }
        }

        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result r = base.SetDefaultValues();
            // RBRServiceDetailPopApplet adds the same moniker under the same key.
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionDetail", "ServiceInspDetail");
            return r;
        }
    }
}
