/*
 * Sets up the inherited index info applet for rail bridges. It supplies the asset type code and
 * the index moniker, and after the base defaults adds the index collection as the InspIndexes
 * child.
 */
namespace Welririx.AssetManagement.Railway
{
    ///<summary>
    ///This applet displays the information about service inspection type indexes.
    ///</summary>
	public class RBRServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
	{
        protected override int m_AssetType
        {
            // The framework enum is cast to int; RBRLookupServiceInspApplet returns the same
            // value.
            get { return (int)Welririx.AssetManagement.Framework.AwType.aw120RailBridge; }
        }

        protected override string m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionTypeIndex"; }
        }

        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result r = base.SetDefaultValues();

            //Add children
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionTypeIndexCollection", "InspIndexes");
            return r;
        }
    }
}
