/*
 * Rail segment form of the observation-severity info applet. m_MON_SERVINSPTYPEOBSEV returns the
 * severity type name, and SetDefaultValues adds a severity collection under ObsSeverity once the
 * base defaults are in place.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class RSEGServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet 
	{
		protected override string m_MON_SERVINSPTYPEOBSEV {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObSeverity";}
		}

		protected override Result SetDefaultValues() 
		{
			Result result = base.SetDefaultValues();

			//Add all required components for this request
			//
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObSeverityCollection", "ObsSeverity");

			return result;
		}
	}
}
