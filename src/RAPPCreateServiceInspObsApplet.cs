/*
 * Adapts the base create-observation applet to rail appurtenance service inspections. It names the
 * severity, observation and component-type search applets and the monikers of the inspection,
 * type-observation, type-severity and sample-unit components. SetDefaultValues keeps the base
 * defaults and registers only the observation component in CompList, under the key
 * ServiceInspObservation.
 */
namespace Welririx.AssetManagement.Railway
{
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.UI;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;


	using Welririx.AssetManagement;

	public class RAPPCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
	{
		#region STRING-CONSTANTS		
		
		/// <summary>
		/// These three names refer to RAPPServiceObsSeveritySearchApplet,
		/// RAPPServiceObsSearchApplet and RAPPCompTypeSearchApplet in this namespace, the same ones
		/// RAPPCreateServiceInspApplet uses.
		/// </summary>
		protected override string m_APP_SEVERSEARCH
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceObsSeveritySearchApplet";}
		}
		
		protected override string m_APP_OBSSEARCH
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceObsSearchApplet";}
		}
		
		protected override string m_APP_COMPTYPESEARCH
		{
			get { return "Welririx.AssetManagement.Railway.RAPPCompTypeSearchApplet";}
		}
		
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObservation";}
		}
		
		protected override string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObSeverity";}
		}
		
		protected override string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspection";}
		}
		
		protected override string m_MON_SAMPLEUNIT
		{
			get { return "Welririx.AssetManagement.Railway.RAPPInspectionSampleUnit";}
		}
		
		#endregion STRING CONSTAS
		#region OVERRIDEN-METHODS		

		/// <summary>
		/// Adds one entry after the base defaults and returns the base result unchanged.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();

			CompList.Add(@"Welririx.AssetManagement.Railway.RAPPServiceInspectionObservation","ServiceInspObservation");

			return r;
		}

		#endregion OVERRIDEN-METHODS
	}
}
