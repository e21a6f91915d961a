namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;

	/// <summary>
	/// This is the implementation of the ServiceInspTypeObsSevInfoApplet for Service Inspection Type Obs Sev Page. 
	/// </summary>
    public class RSTNServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
    {
        /// <summary>
        /// Same type name used for severities by the other railway station applets.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeObSeverity";
            }
        }
        /// <summary>
        /// Registers the collection type under "ObsSeverity" after the base defaults; only the base
        /// result is returned.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result returnResult = new Result();
            returnResult = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return returnResult;
        }
    }
}
