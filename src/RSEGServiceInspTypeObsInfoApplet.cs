/*
 * Rail segment form of the observation info applet. It names the observation type and the
 * observation popup applet, then after the base setup registers an observation collection and a
 * single observation.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGServiceInspTypeObsInfoApplet.
	/// </summary>
	public class RSEGServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet 
	{
		#region Private attributes

		protected override string m_MON_SERVINSPTYPEOBS {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObservation";}
		}
		
		protected override string m_APP_SERVDETAILPOP  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceObsDetailPopApplet";}
		}

		#endregion Private attributes

		#region Result methods
		
		protected override Result SetDefaultValues() 
		{
			Result result = base.SetDefaultValues();

			//Add all required components for this request
			//
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			// Both ids come from members, not literals, so the components are registered under
			// whatever names those members hold.
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObservation", m_CL_OBSERVATION);

			return result;
		}
		
		#endregion Result methods
	}
}
