namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// This applet displays the list of service inspection type details.
    /// </summary>
	public class RBRServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
	{
        protected override string m_APP_CREATESERVDETAIL
        {
            get { return "Welririx.AssetManagement.Railway.RBRCreateServiceTypeDetailApplet"; }
        }

        /// <summary>
        /// Registers the type detail collection under "DetailLinks" once the base defaults are in
        /// place.
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result r = base.SetDefaultValues();

            //Add children
            CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionTypeDetailCollection", "DetailLinks");
            return r;
        }
	}
}
