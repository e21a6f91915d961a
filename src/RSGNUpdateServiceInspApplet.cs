using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Summary description for RSGNUpdateServiceInspApplet.
	/// </summary>
	public class RSGNUpdateServiceInspApplet:AssetUpdateServiceInspApplet
        {
		#region Protected Properties
		/// <summary>
		/// Appends the Sign folder to base.PagePath. m_PAGE_UPDATESERVINSPNAME holds the same file
		/// name, so change both together.
		/// </summary>
		protected override string PageUrl
		{
			get
			{
				return (base.PagePath + "/Sign/RSGNUpdateServiceInsp.ascx");
			}
		}

		protected override string m_PAGE_UPDATESERVINSPNAME
		{
			get
			{
				return("RSGNUpdateServiceInsp.ascx");
			}
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				// The same path as RSGNServiceInspTypeInfoApplet returns, including its trailing
				// slash.
				return("Asset Management/Railway/Sign/Inspections/");
			}
		}

		protected override string m_MON_INDXHIST
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNIndexHistory");
			}
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeIndex");
			}
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeDetail");
			}
		}

		protected override string m_APP_CREATEOBS
		{
			get
			{
				// Literal type names are not checked by the compiler. RSGNOpenInstructionApplet is
				// the instruction applet in this namespace.
				return("Welririx.AssetManagement.Railway.RSGNCreateServiceInspObsApplet");
			}
		}

		protected override string m_APP_INFOBUTTON
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNOpenInstructionApplet");
			}
		}
		#endregion
		protected override Result SetDefaultValues()
		{
			Result l_result = new Result();
			l_result = base.SetDefaultValues();
			// Registers the inspection, its index history collection and its type. The history
			// entry is the Collection form of m_MON_INDXHIST.
			CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspection","ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Railway.RSGNIndexHistoryCollection","IndexHistories");
			CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionType","ServiceInspType");
			return l_result;
		}

		///<summary>
		/// Called from the SwapDataSheet to handle the Information tab on service inspections
		///</summary>
		public Result SwapRule_Information (params object[] keys)
		{	// Swapping InfoTab - Information 
			Result l_result = Result.Success;
			// keys[0] must be present and a string, or the index or cast throws; the same rule
			// holds for every SwapRule_ method below.
			l_result = FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/Sign/RSGNUpdateServiceInsp_Info.ascx");
			return l_result;
		}

		///<summary>
		/// Called from the SwapDataSheet to handle the Safety tab on service inspections
		///</summary>
		public Result SwapRule_Safety(params object[] keys)
		{	// Swapping InfoTab - Safety
			Result l_result = Result.Success;
			l_result = FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/Sign/RSGNUpdateServiceInsp_Safety.ascx");
			return l_result;
		}

		///<summary>
		/// Called from the SwapDataSheet to handle the Attachment tab on service inspections
		///</summary>
		public Result SwapRule_Attachments(params object[] keys)
		{	// Swapping InfoTab - Attachments
			Result l_result = Result.Success;
			l_result = FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/Sign/RSGNUpdateServiceInsp_Attach.ascx");
			return l_result;
		}

		///<summary>
		/// Called from the SwapDataSheet to handle the Comment tab on service inspections
		///</summary>
		public Result SwapRule_Comments(params object[] keys)
		{	// Swapping InfoTab - Comments
			Result l_result = Result.Success;
			l_result = FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/Sign/RSGNUpdateServiceInsp_Comments.ascx");
			return l_result;
		}

		///<summary>
		/// Called from the SwapDataSheet to handle the Usage tab on service inspections
		///</summary>
		public Result SwapRule_Usage(params object[] keys)
		{	// Swapping InfoTab - Usage
			Result l_result = Result.Success;
			l_result = FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/Sign/RSGNUpdateServiceInsp_Usage.ascx");
			// The grid is refreshed only when the Usage control loaded; a failed fill is returned
			// unchanged.
			if (l_result.IsSuccess)
			{
				// The += keeps a refresh failure in the returned result as well.
				l_result += RefreshResourceUsageGrid();
			}
			return l_result;
		}

		///<summary>
		/// Called from the SwapDataSheet to handle the Schedule tab on service inspections
		///</summary>
		public Result SwapRule_Schedules (params object[] keys)
		{	// Swapping InfoTab - Schedule
			Result l_result = Result.Success;
			l_result = FillTab(VContext.SourceID, (string) keys[0], this.PagePath + "/Sign/RSGNUpdateServiceInsp_Schedules.ascx");
			return l_result;
		}
	}
}
