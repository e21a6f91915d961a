/*
 * Points the inherited severity info applet at the railway severity component. Once the base
 * defaults are set, it adds the severity collection under ObsSeverity.
 */
namespace Welririx.AssetManagement.Railway
{
    ///<summary>
    ///This applet displays the information about observation severity.
    ///</summary>

    public class RBRServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
	{
        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObSeverity"; }
        }

        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result r = base.SetDefaultValues();
            // The collection moniker is the single-item moniker from m_MON_SERVINSPTYPEOBSEV with
            // Collection appended.
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return r;
        }
	}
}
