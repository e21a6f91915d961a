/*
 * Code-behind for the rail segment lookup user control. It only declares protected fields: search
 * inputs (location, area, sub-area, district, map number, segment and rail IDs, unit, surface,
 * base and service types, status, rail description and parent line number), two search ranges, the
 * result grid, a grid-map coordinator and the layout controls. The class is abstract, which works
 * when the .ascx markup inherits it, since ASP.NET compiles a concrete class from the markup. The
 * fields get their controls there.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;



namespace Welririx.AssetManagement.Railway{
	/// <summary>
	///		Summary description for RailSegmentLookup.
	/// </summary>
	public abstract class RailSegmentLookup : System.Web.UI.UserControl{
		#region Web controls
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected System.Web.UI.WebControls.Label Label1;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.GroupBox GBRailSegmentLookup;
		protected Welririx.UI.Web.Controls.EditBox EBSegmentID;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected System.Web.UI.WebControls.Label Label3;
		protected Welririx.UI.Web.Controls.SearchRange SearchRange3;
		protected Welririx.UI.Web.Controls.EditBox EBSurfaceType;
		protected Welririx.UI.Web.Controls.EditBox EBBaseType;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.EditBox EBRailID;
		protected Welririx.UI.Web.Controls.EditBox ebParLineNum;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.EditBox ebRailDesc;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		#endregion
		
		#region Event handler

		/// <summary>
		/// Empty Load handler; OnInit subscribes it before base initialization.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e){}
		/// <summary>
		/// OnInit
		/// </summary>
		protected override void OnInit(System.EventArgs e)
		{
			// 
			// InitializeComponent
			// 
			InitializeComponent();
			base.OnInit(e);
		}
		#endregion
		#region Web Form Designer generated code
		private void InitializeComponent(){
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
