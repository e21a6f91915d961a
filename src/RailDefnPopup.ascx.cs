using System;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.AssetManagement.Railway 
	{
	/// <summary> 
	/// Summary description for RailDefnPopup.
	/// </summary>
	/// 
	public class RailDefnPopup : System.Web.UI.UserControl
	{
		/// <summary>
		/// These fields are filled from the controls in the matching markup by ID. Renaming only
		/// one side leaves the field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.Grid gRailDefnPopup;
		protected Welririx.UI.Web.Controls.EditBox ebID;
		protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.CheckBox ckEffectiveOnly;
		protected Welririx.UI.Web.Controls.SearchGridLayout AssetPopup;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here.
		}

		/// <summary>
		/// This call must stay, because Page_Load is subscribed to Load only inside
		/// InitializeComponent.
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
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
} //end namespace
