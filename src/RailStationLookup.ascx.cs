namespace Welririx.AssetManagement.Railway
{
    using System;
    using System.Web;
    using System.Web.Security;
    using Welririx.UI.Web.Controls;

    /// <summary>
    /// Summary description for StationLookup.
    /// </summary>
    public abstract class RailStationLookup : System.Web.UI.UserControl
	{
		/// <summary>
		/// This class is abstract, so only a derived control is instantiated. The fields bind by ID
		/// to controls in the markup.
		/// </summary>
		protected EditBox EBAppID;
		protected EditBox EBAppType;
		protected EditBox EBArea;
		protected EditBox EBDistrict;		
		protected EditBox EBSubArea;
		protected EditBox EBLocation;
		protected EditBox EBOwnership;
		protected EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected SearchRange SearchRange1;
		protected EditBox ebDescription;
		protected UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected NavigationBar NavigationBar1;
		protected SearchGridLayout SearchGridLayout1;
		protected Grid gdSearch;
		protected GridMapCoordinatorControl GridMapCoordinatorControl1; 
		protected DropDownBox ddbStatus;
		protected GroupBox GroupBox1;
	

		/// <summary>
		/// Empty on purpose. Search, grid and map behaviour come from the controls, not this
		/// code-behind.
		/// </summary>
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
			// The Load handler is attached before base.OnInit. Removing InitializeComponent would
			// stop Page_Load from running, though it does nothing now.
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
		#endregion
	}
}
