/*
 * Code-behind for the viewer section that holds a crossing's geometric measures: length, span,
 * roadway, approach and deck widths, left and right sidewalk widths, skew angle, and vertical,
 * horizontal and lateral clearances over and under. Most measures are an edit box paired with a
 * DropDownBox that holds its unit. There is no logic. ASP.NET binds each protected field to the
 * markup control with the same ID, so renaming a field without changing its markup ID leaves that
 * field null. OnInit only attaches an empty Page_Load handler.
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
    public class RBRViewer_Geometric : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBLength;
        protected Welririx.UI.Web.Controls.EditBox EBSpan;
        protected Welririx.UI.Web.Controls.EditBox EBRoadwayWidth;
        protected Welririx.UI.Web.Controls.EditBox EBApproachRoadwayWidth;
        /// <summary>
        /// The skew angle is one of the few measures here with no unit drop-down.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBBridgeSkewAngle;
        protected Welririx.UI.Web.Controls.EditBox EBSidewalkWidthLeft;
        protected Welririx.UI.Web.Controls.EditBox EBSidewalkWidthRight;
        protected Welririx.UI.Web.Controls.EditBox EBDeckWidth;
        protected Welririx.UI.Web.Controls.EditBox EBVerticalClearanceOver;
        protected Welririx.UI.Web.Controls.EditBox EBDefenseVerticalClearanceOver;
        protected Welririx.UI.Web.Controls.EditBox EBDefenseVerticalClearanceUnder;
        protected Welririx.UI.Web.Controls.EditBox EBTotalHorizontalClearanceOver;
        protected Welririx.UI.Web.Controls.EditBox EBTotalHorizontalClearanceUnder;
        /// <summary>
        /// The underclearance type fields are plain edit boxes with no unit of their own. The
        /// clearance values that follow each type are the measured ones.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBVerticalUnderclearanceType;
        protected Welririx.UI.Web.Controls.EditBox EBVerticalClearanceUnder;
        protected Welririx.UI.Web.Controls.EditBox EBLateralUnderclearanceType;
        protected Welririx.UI.Web.Controls.EditBox EBLateralUnderclearanceLeft;
        protected Welririx.UI.Web.Controls.EditBox EBLateralUnderclearanceRight;
        /// <summary>
        /// The unit drop-downs follow the same order as the measure edit boxes above. The skew
        /// angle and the two underclearance type fields are skipped, which gives fifteen drop-downs
        /// for fifteen measures.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbSpanUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbRoadwayWidthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbApproachRoadwayWidthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbSidewalkWidthLeft;
        protected Welririx.UI.Web.Controls.DropDownBox SidewalkWidthRightUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbDeckWidthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbVerticalClearanceOverUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbDefenseVerticalClearnceOverUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbDefenseVerticalClearnceUnderUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbTotalHorizontalClearanceOverUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbTotalHorizontalClearanceUnder;
        protected Welririx.UI.Web.Controls.DropDownBox ddbVerticalClearanceUnderUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLateralUnderclearanceLeftUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLateralUnderclearanceRightUOM;
        protected Welririx.UI.Web.Controls.GroupBox GBUnderclearances;


        /// <summary>
        /// Left empty: no values are set when the control loads.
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
            // Because InitializeComponent runs first, the Load handler is attached before
            // base.OnInit completes initialization.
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
