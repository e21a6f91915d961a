/*
 * Code-behind for a web page that edits the identification, location and coordinate data of a new
 * rail bridge asset. It declares fields for edit boxes (unit ID, description, area, sub-area,
 * district, location, map number, parcel and X/Y/Z coordinates), an address control, a
 * bind-override control, two group boxes and two navigation bars. It adds no logic of its own.
 * ASP.NET binds each protected field to the markup control with the same ID. OnInit only attaches
 * an empty Load handler before the base page initializes.
 */
namespace Welririx.AssetManagement.Railway
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Welririx.Core.Data;
	using Welririx.Core.Business;

	using Welririx.UI;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;
	using Welririx.Property;
	using Welririx.AssetManagement;

	public class CreateRailBridgeAsset : Welririx.UI.Web.Controls.Page
	{
		#region Web Form Designer Generated Code				
		
		/// <summary>
		/// Every field below stays null unless the markup declares a control with a matching ID,
		/// and no code in this class reads any of them.
		/// </summary>
		protected Welririx.UI.Web.Controls.NavigationBar NBCreateAsset;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		/// <summary>
		/// Does nothing, and any code added here runs on every request, postbacks included, unless
		/// it checks IsPostBack.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// InitializeComponent runs first so the Load subscription is in place before base.OnInit
		/// raises the Init event, well before Load fires.
		/// </summary>
		override protected void OnInit(EventArgs e)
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
		#endregion
	}
}
