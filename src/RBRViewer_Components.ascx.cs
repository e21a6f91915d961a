using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// User control for the components part of the viewer. It holds a single grid.
	/// </summary>
	public class RBRViewer_Components : System.Web.UI.UserControl
	{
		/// <summary>
		/// Bound by ID to the grid in the .ascx. Renaming either one alone leaves this field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid Grid1;

	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Comes after InitializeComponent so the Load handler is attached during Init.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
