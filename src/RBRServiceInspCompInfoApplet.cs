/*
 * Gives the inherited component info applet the railway inspection type moniker. After the base
 * defaults, it registers that same type as the InspType child.
 */
namespace Welririx.AssetManagement.Railway
{
    ///<summary>
    ///This Applet displays a Service Inspection Component's information.
    ///</summary>
	public class RBRServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
	{
        protected override string m_MON_SERVTYPES
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionType"; }
        }

        protected override Welririx.Core.Result SetDefaultValues()
        {
            // The moniker from m_MON_SERVTYPES and the child added below name the same type, so
            // changing one means changing both.
            Welririx.Core.Result r = base.SetDefaultValues();

            //Add Children
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionType", "InspType");
            return r;
        }
	}
}
