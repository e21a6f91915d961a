/*
 * Code-behind for the structural section of a rail appurtenance viewer. It declares edit boxes for
 * unit type, colour, material, model and serial numbers, manufacturer and appurtenance count, and
 * the length, width, height, diameter and area measurements. Each measurement has its own
 * unit-of-measure drop-down. Like the other viewer controls, it only binds designer fields and
 * attaches an empty Load handler in OnInit.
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

	using Welririx.AssetManagement;

	public class RAPPViewer_Structural : System.Web.UI.UserControl
	{
		#region Web Form Designer Generated Code			
		
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBColor;
		protected Welririx.UI.Web.Controls.EditBox EBMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBModelNumber;
		protected Welririx.UI.Web.Controls.EditBox EBSerialNumber;
		protected Welririx.UI.Web.Controls.EditBox EBAppurtenanceCount;
		protected Welririx.UI.Web.Controls.EditBox EBLength;
		protected Welririx.UI.Web.Controls.EditBox EBWidth;
		protected Welririx.UI.Web.Controls.EditBox EBHeight;
		protected Welririx.UI.Web.Controls.EditBox EBDiameter;
		protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
		/// <summary>
		/// The four unit drop-downs here pair with length, width, height and diameter; area's pair,
		/// EBArea and ddbAreaUOM, is declared at the end.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbHeightUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDiameterUOM;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.DropDownBox ddbAreaUOM;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Wires the Load handler before base.OnInit raises Init.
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
