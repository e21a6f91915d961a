namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDLookup
    ///</summary>
    public abstract class RailYardLookup : System.Web.UI.UserControl {
        
        /// <summary>
        /// EBAppID control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBAppID;
        
        /// <summary>
        /// EBAppType control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBAppType;
        
        /// <summary>
        /// EBArea control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBArea;
        
        /// <summary>
        /// EBDistrict control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBDistrict;
        
        /// <summary>
        /// EBSubArea control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBSubArea;
        
        /// <summary>
        /// EBLocation control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBLocation;
        
        /// <summary>
        /// EBOwnership control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBOwnership;
        
        /// <summary>
        /// EBMapNo control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBMapNo;
        
        /// <summary>
        /// Label1 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.Label Label1;
        
        /// <summary>
        /// SearchRange1 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.SearchRange SearchRange1;
        
        /// <summary>
        /// ebDescription control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox ebDescription;
        
        /// <summary>
        /// UserControlContainer2 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        
        /// <summary>
        /// lblAddress control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.Label lblAddress;
        
        /// <summary>
        /// NavigationBar1 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        
        /// <summary>
        /// SearchGridLayout1 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        
        /// <summary>
        /// gdSearch control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.Grid gdSearch;
        
        /// <summary>
        /// GridMapCoordinatorControl1 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        
        /// <summary>
        /// ddbStatus control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        
        /// <summary>
        /// GroupBox1 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.GroupBox GroupBox1;
        
        /// <summary>
        /// Does nothing. It is private, so classes derived from this abstract control cannot
        /// override it.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Wires Load before the base control initialisation runs.
        /// </summary>
        protected override void OnInit(System.EventArgs e) {
            // Must precede base.OnInit so Page_Load is subscribed before the Load phase.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Called once from OnInit. Each extra call adds another Load subscription.
        /// </summary>
        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
