using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Viewer tab for sign text, colour and symbol values. Fields are bound to markup controls by
	/// ID, so names here and IDs there must change together.
	/// </summary>
	public class RSGNViewer_Information:System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBSignText;
		protected Welririx.UI.Web.Controls.EditBox EBSignType;
		protected Welririx.UI.Web.Controls.EditBox EBTextSize;
		protected Welririx.UI.Web.Controls.EditBox EBTextColor;
		protected Welririx.UI.Web.Controls.EditBox EBBackgroundColor;
		protected Welririx.UI.Web.Controls.EditBox EBSymbol;
		protected Welririx.UI.Web.Controls.EditBox EBSymbolSize;
		protected Welririx.UI.Web.Controls.EditBox EBSymbolColor;
		protected Welririx.UI.Web.Controls.CheckBox CBIsCustom;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		protected override void OnInit(System.EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent must run before Load so that Page_Load is attached in time.
			base.OnInit(e);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load+=new EventHandler(this.Page_Load);
		}
	}
}
