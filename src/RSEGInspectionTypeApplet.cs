/*
 * Binds the generic inspection-type applet to rail segments. m_AssetType returns
 * AssetType.RailSegment as an int. Each string override returns the fully qualified name of a rail
 * segment business type or applet for the base class to use. SetDefaultValues first runs the base
 * setup, then registers four rail segment components in CompList under the ids ServInspTypeObs,
 * ServInspTypeSev, ServiceInspType and ServInspTypeComp.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using System.Web.UI;

namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGInspectionTypeApplet.
	/// </summary>
	public class RSEGInspectionTypeApplet : AssetInspectionTypeApplet
	{
		#region Private attributes

		/// <summary>
		/// The enum value is cast because the overridden property is typed int.
		/// </summary>
		protected override int m_AssetType {
			get { return (int)AssetType.RailSegment; }
		}

		protected override string m_MON_SERVINSPTYPEOBS {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObservation";}
		}

		protected override string m_MON_SERVINSPTYPESEV  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObSeverity";}
		}

		protected override string m_MON_SERVINSPTYPE  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionType";}
		}

		protected override string m_MON_SERVINSPTYPENDX  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeIndex";}
		}

		/// <summary>
		/// The applet names returned here and below include other classes in this namespace, such
		/// as RSEGServiceInspTypeInfoApplet and RSEGServInspTypeDetailApplet.
		/// </summary>
		protected override string m_APP_SERVINSPINFO  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspTypeInfoApplet";}
		}

		protected override string m_APP_SERVINSPTYPEINFO  {
			get {return "Welririx.AssetManagement.Railway.RSEGServInspTypeDetailApplet";}
		}

		protected override string m_APP_SERVINSPTYPENDXINFO  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspIndexInfoApplet";}
		}

		protected override string m_APP_SERVINSPTYPEDETAIL 
		{
			get {return "Welririx.AssetManagement.Railway.RSEGServiceTypeDetailPageApplet";}
		}

		protected override string m_APP_SERVINSPTYPEOBSINFO  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspTypeObsInfoApplet";}
		}

		protected override string m_APP_SERVINSPTYPEOBSDETAIL  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspTypeObsDetailApplet";}
		}

		protected override string m_APP_SERVINSPTYPESEVINFO  {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspTypeObsSevInfoApplet";}
		}
		
		protected override string m_APP_SERVINSPTYPECOMPINFO {
			get { return "Welririx.AssetManagement.Railway.RSEGServiceInspCompInfoApplet"; }
		}
		
		#endregion Private attributes

		#region Result methods

		/// <summary>
		/// Method that is responsible for setting up the default components needed
		/// for the business logic this applet implements.
		/// </summary>
		/// <returns>The result of the base class initialization.</returns>
		protected override Result SetDefaultValues() 
		{
			Result result = base.SetDefaultValues();

			// The first three type names repeat the values of m_MON_SERVINSPTYPEOBS,
			// m_MON_SERVINSPTYPESEV and m_MON_SERVINSPTYPE, so renaming a type means changing both
			// places.
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeObSeverity", "ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionType",   "ServiceInspType");
			// RSEGServiceInspectionTypeComp has no matching property in this class and is
			// referenced only by this registration.
			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeComp", "ServInspTypeComp");
			
			return result;
		}
		
		#endregion Result methods
	}
}
