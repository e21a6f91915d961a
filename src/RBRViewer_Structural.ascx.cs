/*
 * Code-behind for the viewer section that holds a crossing's structural and traffic fields. These
 * cover unit type, design load, deck, approach, widening, the materials of the deck,
 * superstructure, substructure, channel, culvert and approach, span counts, lanes and average
 * daily traffic over and under, service type, rail type, foundation, and manufacturer. Steel
 * weight, detour distance and weight limit are the only values with a unit-of-measure drop-down.
 * There is no logic. Each protected field is bound by ID to its markup control, and OnInit only
 * wires up an empty Page_Load.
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
    public class RBRViewer_Structural : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBUnitType;
        protected Welririx.UI.Web.Controls.EditBox EBDesignLoad;
        protected Welririx.UI.Web.Controls.EditBox EBMedian;
        protected Welririx.UI.Web.Controls.EditBox EBWideningType;
        protected Welririx.UI.Web.Controls.EditBox EBApproachType;
        protected Welririx.UI.Web.Controls.EditBox EBDeckType;
        protected Welririx.UI.Web.Controls.EditBox EBSurfaceCover;
        protected Welririx.UI.Web.Controls.EditBox EBMembrane;
        protected Welririx.UI.Web.Controls.EditBox EBSteelWeight;
        protected Welririx.UI.Web.Controls.EditBox EBDetourDistance;
        protected Welririx.UI.Web.Controls.EditBox EBPaintRating;
        protected Welririx.UI.Web.Controls.EditBox EBNumberOfSpansOnMain;
        protected Welririx.UI.Web.Controls.EditBox EBNumberOfSpansOnApproach;
        protected Welririx.UI.Web.Controls.EditBox EBWeightLimit;
        protected Welririx.UI.Web.Controls.EditBox EBRailType;
        protected Welririx.UI.Web.Controls.EditBox EBFoundation;
        protected Welririx.UI.Web.Controls.EditBox EBAverageTruckTraffic;
        protected Welririx.UI.Web.Controls.EditBox EBNumberOfLanesOver;
        protected Welririx.UI.Web.Controls.EditBox EBNumberOfLanesUnder;
        protected Welririx.UI.Web.Controls.EditBox EBAverageDailyTrafficOver;
        protected Welririx.UI.Web.Controls.EditBox EBAverageDailyTrafficUnder;
        protected Welririx.UI.Web.Controls.EditBox EBServiceType;
        protected Welririx.UI.Web.Controls.EditBox EBServiceTypeUnder;
        protected Welririx.UI.Web.Controls.EditBox EBDeckMaterial;
        protected Welririx.UI.Web.Controls.EditBox EBSuperstructureMaterial;
        protected Welririx.UI.Web.Controls.EditBox EBSubstructureMaterial;
        protected Welririx.UI.Web.Controls.EditBox EBChannelMaterial;
        protected Welririx.UI.Web.Controls.EditBox EBCulvertMaterial;
        protected Welririx.UI.Web.Controls.EditBox EBApproachMaterial;
        /// <summary>
        /// Yes/no attributes such as deck protection, other approach and flaring use CheckBox
        /// controls rather than edit boxes.
        /// </summary>
        protected Welririx.UI.Web.Controls.CheckBox CBHasDeckProtectionSystem;
        protected Welririx.UI.Web.Controls.CheckBox CBHasOtherApproach;
        protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
        /// <summary>
        /// These three drop-downs hold the units for EBSteelWeight, EBDetourDistance and
        /// EBWeightLimit, in that order.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbSteelWeightUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbDetourDistanceUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWeightLimitUOM;
        protected Welririx.UI.Web.Controls.CheckBox CBIsFlared;


        /// <summary>
        /// Left empty: the control sets no values when it loads.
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
            // InitializeComponent runs before base.OnInit, so the Load handler is attached early.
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
