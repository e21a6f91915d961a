using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGServInspTypeDetailApplet.
	/// </summary>
	public class RSEGServInspTypeDetailApplet : AssetServInspTypeDetailApplet 
	{
		/// <summary>
		/// Base defaults first, then the rail-segment inspection type is added.
		/// </summary>
		protected override Result SetDefaultValues() 
		{
			Result result = base.SetDefaultValues();

			//Add all required components for this request
			//
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionType", "InspType");

			// Returns the base result unchanged.
			return result;
		}
	}
}
