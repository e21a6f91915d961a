namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// This applet creates a new service inspection type obs astd.
    /// </summary>
	public class RBRServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
	{
		/// <summary>
		/// Registers the type observation under "InspTypeObs" once the base defaults are set.
		/// </summary>
		protected override Welririx.Core.Result SetDefaultValues()
		{
			Welririx.Core.Result r = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Railway.RBRServiceInspectionTypeObservation", "InspTypeObs");
			return r;
		}
	}
}
