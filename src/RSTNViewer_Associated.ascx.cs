/*
 * Declares code-behind fields for a user control with installed and expiry dates, service status,
 * ownership and as-built values, and pickers for the linked site, complex, crossing, rail segment
 * and usage area. It also holds reference from and to fields, a unit type, an area unit drop-down
 * and a safety-message grid. No behaviour is defined here, because Page_Load is empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Railway;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Summary description for RSTNViewer_Associated.
	/// </summary>
	public class RSTNViewer_Associated : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.AssetControl ACCrossing;
		protected Welririx.UI.Web.Controls.AssetControl ACRailSegment;
		protected Welririx.UI.Web.Controls.EditBox ebRefFrom;
		protected Welririx.UI.Web.Controls.EditBox ebRefTo;
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox ebUnitType;
		/// <summary>
		/// The name ddbAreaSizeUnitOfMeasure is the same ID string that RailYardApplet and
		/// RailYardInfoViewerApplet pass to LoadUOMDropDownBox with the AREA category.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbAreaSizeUnitOfMeasure;		
		protected Welririx.UI.Web.Controls.EditBox InstalledDate;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;

	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Page_Load is attached in InitializeComponent before base.OnInit runs.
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
