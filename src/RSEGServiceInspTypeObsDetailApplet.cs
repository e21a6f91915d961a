using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGServiceInspTypeObsDetailApplet.
	/// </summary>
	public class RSEGServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet 
	{
		#region Public methods

		/// <summary>
		/// Base defaults first, then the rail-segment observation type is added.
		/// </summary>
		protected override Result SetDefaultValues() 
		{
			Result result = base.SetDefaultValues();

			//Add all required components for this request
			//
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObservation", "InspTypeObs");

			// Returns the base result unchanged.
			return result;
		}

		#endregion Public methods
	}
}
