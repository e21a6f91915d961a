using System;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.Property;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	///		Summary description for XINGViewer_Location.
	/// </summary>
	public class XINGViewer_Location : System.Web.UI.UserControl
	{
		/// <summary>
		/// A user control is its own naming container. These names can repeat those on the create
		/// page without clashing, but each must match this control's markup.
		/// </summary>
		protected EditBox EBArea;
		protected EditBox EBSubArea;
		protected EditBox EBDistrict;
		protected EditBox EBLocation;
		protected EditBox EBMapNumber;
		protected EditBox EBParcel;
		protected EditBox EBXCoordinate;
		protected EditBox EBYCoordinate;
		protected EditBox EBZCoordinate;
		protected AddressControl uccAddress;
		protected GroupBox GroupBox2;



	
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		/// <summary>
		/// Without InitializeComponent, Page_Load never gets attached to Load.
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
