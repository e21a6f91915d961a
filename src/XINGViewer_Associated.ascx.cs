using System;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;



namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	///		Summary description for XINGViewer_Associated.
	/// </summary>
	public class XINGViewer_Associated : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each field is bound only to the markup control carrying exactly its own ID.
		/// </summary>
		protected EditBox EBInstalledDate;
		protected EditBox EBServiceStatus;
		protected EditBox EBOwnership;
		protected EditBox EBAsBuilt;
		protected AssetControl ACSite;
		protected AssetControl ACComplex;
		protected AssetControl ACCrossing;
		protected EditBox ebRefFrom;
		protected EditBox ebRefTo;
		protected EditBox EBExpireDate;
		protected EditBox EBExpiredBy;
		protected EditBox ebUnitType;
		protected Welririx.UI.Web.Controls.DropDownBox ddbAreaSizeUnitOfMeasure;
		/// <summary>
		/// InstalledDate and EBInstalledDate are distinct fields, each bound to its own control.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox InstalledDate;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected AssetControl ACUsageArea;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		/// <summary>
		/// Page_Load is attached to Load only inside InitializeComponent.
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
