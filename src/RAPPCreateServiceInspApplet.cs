/*
 * Configures the base create-service-inspection applet for rail appurtenances entirely through
 * string overrides. These give the page to open and its file name, a display name and type key,
 * the inspection-type access-group path, the monikers of the inspection-related components, and
 * the full class names of related applets. This class keeps no state; the base class reads these
 * values. SetDefaultValues adds five moniker-to-key entries to CompList after the base defaults
 * are set.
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

	public class RAPPCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
	{
		#region STRING-CONSTANTS		
		
		/// <summary>
		/// Full path prefixed with PagePath, while m_PAGE_CREATESERVINSPNAME below is the bare file
		/// name of the same page, so renaming the page means changing both.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP
		{
			get { return PagePath + "/Appurtenance/RAPPCreateServiceInspection.aspx";}
		}
		
		protected override string m_PAGE_CREATESERVINSPNAME
		{
			get { return "RAPPCreateServiceInspection.aspx";}
		}
		
		protected override string m_ASSETNAME
		{
			get { return "Rail Appurtenance";}
		}
		
		protected override string m_ASSETTYPE
		{
			get { return "railappurtenance";}
		}
		
		/// <summary>
		/// Same path string as in RAPPUpdateServiceInspApplet; the two are kept in step by hand.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Railway/Appurtenance/Inspections/";}
		}
		
		protected override string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionType";}
		}
		
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeDetail";}
		}
		
		protected override string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspection";}
		}
		
		protected override string m_MON_INDXHIST
		{
			get { return "Welririx.AssetManagement.Railway.RAPPIndexHistory";}
		}
		
		protected override string m_MON_SERVINSPTYPEINDX
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeIndex";}
		}
		
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObservation";}
		}
		
		protected override string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObSeverity";}
		}
		
		protected override string m_MON_SERVINSPOBS
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionObservation";}
		}
		
		protected override string m_MON_SAMPLEUNIT
		{
			get { return "Welririx.AssetManagement.Railway.RAPPInspectionSampleUnit";}
		}
		
		/// <summary>
		/// Applet names are full type names; the three search applets below and the info-viewer
		/// applet are classes in this namespace.
		/// </summary>
		protected override string m_APP_INFOVIEWER 
		{
			get { return "Welririx.AssetManagement.Railway.RAPPUpdateServiceInspApplet";}
		}
        
		protected override string m_APP_INFOBUTTON 
		{
			get { return "Welririx.AssetManagement.Railway.RAPPOpenInstructionApplet"; }
		}
		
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
		
		#endregion STRING CONSTANTS
		#region OVERRIDEN-METHODS		

		/// <summary>
		/// The base defaults run first, then the five entries are added whether or not the base
		/// call succeeded; the base result is what gets returned.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result r =  base.SetDefaultValues();

			// These monikers match m_MON_SERVINSP and m_MON_SERVINSPTYPE above, while the
			// index-history and observation collection monikers appear only in this list.
			CompList.Add(@"Welririx.AssetManagement.Railway.RAPPServiceInspection", "ServiceInsp");
			CompList.Add(@"Welririx.AssetManagement.Railway.RAPPIndexHistoryCollection", "IndexHistories");
			CompList.Add(@"Welririx.AssetManagement.Railway.RAPPServiceInspectionType", "ServiceInspType");
			CompList.Add(@"Welririx.AssetManagement.Railway.RAPPServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add(@"Welririx.AssetManagement.Railway.RAPPServiceInspectionObservation","ServiceInspObservation");

			return r;
		}


		#endregion OVERRIDEN-METHODS
	}
}
