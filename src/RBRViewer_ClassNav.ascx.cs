/*
 * Code-behind for a viewer section that holds a crossing's classification and navigation fields:
 * highway system and functional class over and under, defense designation, toll, responsibility,
 * the NBISDesignated and IsCritical flags, and navigation clearances with their unit-of-measure
 * drop-downs. There is no logic here. ASP.NET binds each protected field to the markup control
 * with the same ID, so a field renamed without its markup ID stays null. OnInit only attaches an
 * empty Page_Load.
 */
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
	public class RBRViewer_ClassNav : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBHighwaySystemOver;
		protected Welririx.UI.Web.Controls.EditBox EBHighwaySystemUnder;
		protected Welririx.UI.Web.Controls.EditBox EBFunctionalClassOver;
		protected Welririx.UI.Web.Controls.EditBox EBFunctionalClassUnder;
		protected Welririx.UI.Web.Controls.EditBox EBDefenseHighwayDesignation;
		protected Welririx.UI.Web.Controls.EditBox EBIsHistorical;
		protected Welririx.UI.Web.Controls.EditBox EBTrafficDirection;
		protected Welririx.UI.Web.Controls.EditBox EBTollAmount;
		protected Welririx.UI.Web.Controls.EditBox EBResponsibility;
		protected Welririx.UI.Web.Controls.CheckBox CBNBISDesignated;
		protected Welririx.UI.Web.Controls.CheckBox CBIsCritical;
		protected Welririx.UI.Web.Controls.EditBox EBNavigationControl;
		protected Welririx.UI.Web.Controls.EditBox EBPierAbutmentType;
		protected Welririx.UI.Web.Controls.EditBox EBHorizontalClearance;
		protected Welririx.UI.Web.Controls.EditBox EBMinimumVerticalClearance;
		protected Welririx.UI.Web.Controls.EditBox EBMinimumVerticalClearanceLift;

        /// <summary>
        /// Each drop-down holds the unit for the clearance edit box with the same base name, for
        /// example ddbHorizontalClearanceUOM for EBHorizontalClearance.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbHorizontalClearanceUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbMinimumVerticalClearanceUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbMinimumVerticalClearanceLiftUOM;
        protected Welririx.UI.Web.Controls.GroupBox GBNavigation;

	
		/// <summary>
		/// Left empty, so the control sets no values itself when it loads.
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
			// InitializeComponent runs before base.OnInit, so the Load handler is attached before
			// any later Load event is raised.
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
