using System;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Property;

namespace Welririx.AssetManagement.Railway 
	{
	/// <summary> 
	/// Summary description for RailSegmentInfoViewer.
	/// </summary>
	public class RailSegmentInfoViewer : InfoViewerPage
	{
		/// <summary>
		/// Fields are bound to the markup controls with the same IDs.
		/// </summary>
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBHighAddress;
		protected Welririx.UI.Web.Controls.EditBox EBLowAddress;
		protected Welririx.UI.Web.Controls.EditBox EBSegmentID;
		protected Welririx.UI.Web.Controls.EditBox EBToAddress;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
		protected Welririx.UI.Web.Controls.EditBox EBRailID;
		protected Welririx.UI.Web.Controls.EditBox EBFromRail;
		protected Welririx.UI.Web.Controls.EditBox ebParLineNum;		
		protected Welririx.UI.Web.Controls.EditBox ebIDDesc;
		protected Welririx.Property.AddressControl uccAddress;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		/// <summary>
		/// InitializeComponent runs before base.OnInit, so the page ID and Load handler are set
		/// before the base initialization.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.ID = "RailSegmentInfoViewer";
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
