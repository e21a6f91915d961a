namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;
	using Welririx.UI.Web.Controls;
    /// <summary>
    /// This is the implementation of the ServiceInspTypeDetailApplet for Service Inspection Type Detail Page. 
    /// </summary>
    public class RSTNServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {
        /// <summary>
        /// The base defaults come first; the inspection type is then registered under "InspType",
        /// and the base result is returned.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result returnResult = new Result();
            returnResult = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionType", "InspType");
            return returnResult;
        }
    }
}
