/*
 * Code-behind for a lookup user control. It holds references to the control's search fields, grid
 * and grid columns, navigation bar, status drop-down and map coordinator, and has no logic of its
 * own. OnInit attaches Page_Load to the Load event before calling the base OnInit, and because
 * Page_Load is empty, loading adds nothing beyond the base UserControl.
 */
namespace Welririx.AssetManagement.Railway
{
    using System;
    using Welririx.UI.Web.Controls;

    /// <summary>
    /// Declared abstract, so it is never instantiated itself and only serves as the base class for
    /// the control's markup.
    /// </summary>
    public abstract class RailSignalLookup : System.Web.UI.UserControl
    {
        /// <summary>
        /// ASP.NET binds these protected fields to markup controls with the same IDs, so renaming a
        /// control in the markup means renaming its field too.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBLocation; 
        protected Welririx.UI.Web.Controls.EditBox EBSignalID;
        protected Welririx.UI.Web.Controls.EditBox EBUnitType;
        protected Welririx.UI.Web.Controls.EditBox EBSpecialInstructions;
        protected Welririx.UI.Web.Controls.EditBox EBCabinetConstruction;
        protected Welririx.UI.Web.Controls.GridColumn gridColumn12;
        protected Welririx.UI.Web.Controls.GridColumn gridColumn13;
        protected Welririx.UI.Web.Controls.GridColumn gridColumn14; 
        protected Welririx.UI.Web.Controls.GridColumn gridColumn15;
        protected Welririx.UI.Web.Controls.GridColumn gridColumn16;
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.UI.Web.Controls.EditBox EBDescription;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        protected Welririx.UI.Web.Controls.Grid gdSearch;
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        #region Page_Load Event
        private void Page_Load(object sender, System.EventArgs e)
        {	
        }
        #endregion
        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so the Load handler is attached before the
        /// load stage.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Initialize Components
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);

        }

        #endregion
    }
}
