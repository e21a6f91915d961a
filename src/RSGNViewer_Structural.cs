/*
 * Code-behind for a structural viewer tab: it holds fields for support, face, lighting and
 * mounting controls and has no logic, so their values come only from whatever binds them.
 */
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
	public class RSGNViewer_Structural:System.Web.UI.UserControl
	{
		/// <summary>
		/// ASP.NET binds each field to the markup control with the same ID, so names must match
		/// those IDs exactly, including the lower-case ebManufacturer.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBSize;
		protected Welririx.UI.Web.Controls.EditBox EBSupportID;
		protected Welririx.UI.Web.Controls.EditBox EBSupportType;
		protected Welririx.UI.Web.Controls.EditBox EBSupportMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBNumberOfSigns;
		protected Welririx.UI.Web.Controls.EditBox EBBaseType;
		protected Welririx.UI.Web.Controls.EditBox EBVerticalClearance;
		protected Welririx.UI.Web.Controls.EditBox EBVerticalClearanceFrom;
		protected Welririx.UI.Web.Controls.EditBox EBHorizontalClearance;
		protected Welririx.UI.Web.Controls.EditBox EBHorizontalClearanceFrom;
		protected Welririx.UI.Web.Controls.EditBox EBFaceMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBBlankMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBFacingDirection;
		protected Welririx.UI.Web.Controls.EditBox EBIlluminationType;
		protected Welririx.UI.Web.Controls.EditBox EBBulbType;
		protected Welririx.UI.Web.Controls.EditBox EBReflectiveCoating;
		protected Welririx.UI.Web.Controls.EditBox EBReflectiveRating;
		protected Welririx.UI.Web.Controls.EditBox EBMountingMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBMountingHeight;
		/// <summary>
		/// Declared as DropDownBox rather than EditBox, so the markup control with this ID must be
		/// of that type.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbMountingHeightUOM;
		protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
		protected Welririx.UI.Web.Controls.EditBox EBMountingType;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		protected override void OnInit(System.EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs first so Page_Load is attached before base.OnInit raises
			// any further events; the handler is empty.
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
