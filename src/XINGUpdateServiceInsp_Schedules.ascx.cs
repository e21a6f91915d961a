using System;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Summary description for XINGUpdateServiceInsp_Schedules.
	/// </summary>
	public class XINGUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each grid and column field is set from the markup control whose ID matches its name.
		/// Otherwise it is left null.
		/// </summary>
		protected TabPage tpInfo;
		protected Grid gXINGSchedule;
		protected GridColumn gcSafetyMessageKey;
		protected GridColumn gcSortOrder;
		protected Grid gPeqSchedule;
		protected Grid gEqSchedule;
		protected Grid gVehSchedule;
		protected Grid gFeqSchedule;
		protected Grid gEmpSchedule;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		/// <summary>
		/// InitializeComponent wires Page_Load to Load, so removing this call silences it.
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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
