namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;
  
	/// <summary>
	/// This is the implementation of the ServiceInspTypeObsDetailApplet for Service Inspection Type Obs Detail Page. 
	/// </summary>
    public class RSTNServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
    {
        protected override Result SetDefaultValues()
        {
            Result returnResult = new Result();
            returnResult = base.SetDefaultValues();
            // This moniker matches m_MON_SERVINSPTYPEOBS in RSTNServiceInspTypeObsInfoApplet,
            // registered here under the key "InspTypeObs".
            this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeObservation", "InspTypeObs");
            return returnResult;
        }
    }
}
