/*
 * Code-behind for a service inspection lookup user control. It declares protected fields for the
 * inspection type and number edit boxes, the asset selector, scheduled and completed date ranges,
 * the result grid, the navigation bar and the search layout. It has no logic of its own: OnInit
 * only subscribes the empty Page_Load before base initialization.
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



namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Summary description for RSEGLookupServiceInsp.
	/// </summary>
	public class RSEGLookupServiceInsp : System.Web.UI.UserControl
	{
		#region Web controls

		/// <summary>
		/// ASP.NET fills these fields from markup controls with matching IDs.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;

		#endregion
		
		#region Event handlers

		/// <summary>
		/// Empty handler, kept only as the Load subscriber.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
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
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
