/*
 * Configures the base update-service-inspection applet for rail appurtenances and loads its tab
 * contents. String overrides give the control to load, its file name, the access path, component
 * monikers and related applet names. SetDefaultValues adds the inspection, index-history
 * collection and inspection type to CompList after the base defaults. Each SwapRule_ method fills
 * the tab named by keys[0] in VContext.SourceID with the matching RAPPUpdateServiceInsp_*.ascx
 * control. The Usage rule also refreshes the resource usage grid.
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

	public class RAPPUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
	{
		#region STRING-CONSTANTS		

		/// <summary>
		/// PageUrl and m_PAGE_UPDATESERVINSPNAME name the same .ascx, one prefixed with PagePath
		/// and one bare.
		/// </summary>
		protected override string PageUrl
		{
			get { return this.PagePath + @"/Appurtenance/RAPPUpdateServiceInsp.ascx";}
		}
		
		protected override string m_PAGE_UPDATESERVINSPNAME
		{
			get { return "RAPPUpdateServiceInsp.ascx";}
		}
		
		protected override string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Railway/Appurtenance/Inspections/";}
		}
		
		protected override string m_MON_INDXHIST
		{
			get { return "Welririx.AssetManagement.Railway.RAPPIndexHistory";}
		}
		
		protected override string m_MON_SERVINSPTYPEINDX
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeIndex";}
		}
		
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeDetail";}
		}

		protected override string m_APP_CREATEOBS
		{
			get {	return "Welririx.AssetManagement.Railway.RAPPCreateServiceInspObsApplet";}
		}
        
		protected override string m_APP_INFOBUTTON 
		{
			get { return "Welririx.AssetManagement.Railway.RAPPOpenInstructionApplet"; }
		}
		#endregion STRING CONSTANTS
		
		#region OVERRIDEN-METHODS		

		/// <summary>
		/// Registers three of the five entries that RAPPCreateServiceInspApplet adds, leaving out
		/// both observation entries.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result r =  base.SetDefaultValues();

			CompList.Add(@"Welririx.AssetManagement.Railway.RAPPServiceInspection", "ServiceInsp");
			CompList.Add(@"Welririx.AssetManagement.Railway.RAPPIndexHistoryCollection", "IndexHistories");
			CompList.Add(@"Welririx.AssetManagement.Railway.RAPPServiceInspectionType", "ServiceInspType");

			return r;
		}
		
		#endregion OVERRIDEN_METHODS		
		
		#region LOCAL-METHODS-ASPX	

		/// <summary>
		/// keys[0] must hold the tab ID as a string: an empty array throws
		/// IndexOutOfRangeException, and a non-string first key throws InvalidCastException. The
		/// Success seed is simply overwritten by FillTab's result.
		/// </summary>
		public Result SwapRule_Information(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Appurtenance/RAPPUpdateServiceInsp_Info.ascx");
			return r;
		}
		
		public Result SwapRule_Safety(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Appurtenance/RAPPUpdateServiceInsp_Safety.ascx");
			return r;
		}
		
		public Result SwapRule_Attachments(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Appurtenance/RAPPUpdateServiceInsp_Attach.ascx");
			return r;
		}
		
		public Result SwapRule_Comments(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Appurtenance/RAPPUpdateServiceInsp_Comments.ascx");
			return r;
		}

		/// <summary>
		/// The grid refresh runs only after a successful fill, so a failed tab load returns
		/// FillTab's result alone; otherwise both results are combined.
		/// </summary>
		public Result SwapRule_Usage(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Appurtenance/RAPPUpdateServiceInsp_Usage.ascx");
			if (r.IsSuccess)
				r += RefreshResourceUsageGrid();
			return r;
		}

		/// <summary>
		/// Follows the same pattern as the other rules; only the control file name differs.
		/// </summary>
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result r = Result.Success;
			r = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + @"/Appurtenance/RAPPUpdateServiceInsp_Schedules.ascx");
			return r;
		}

		#endregion LOCAL METHODS-ASPX
	}
}
