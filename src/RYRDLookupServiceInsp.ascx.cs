namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDLookupServiceInsp
    ///</summary>
    public class RYRDLookupServiceInsp : System.Web.UI.UserControl {
        
        /// <summary>
        /// inspTypeEditBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        
        /// <summary>
        /// GroupBox1 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.GroupBox GroupBox1;
        
        /// <summary>
        /// acAsset control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.AssetControl acAsset;
        
        /// <summary>
        /// srSchedDate control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.SearchRange srSchedDate;
        
        /// <summary>
        /// srCompDate control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.SearchRange srCompDate;
        
        /// <summary>
        /// gLookupInsp control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.Grid gLookupInsp;
        
        /// <summary>
        /// NavigationBar1 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        
        /// <summary>
        /// ebInspNum control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox ebInspNum;
        
        /// <summary>
        /// SearchGridLayout1 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        
        /// <summary>
        /// Does nothing. It stays only because InitializeComponent subscribes it to Load.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
        }
        
        /// <summary>
        /// Wires Load before the base control initialisation runs.
        /// </summary>
        protected override void OnInit(System.EventArgs e) {
            // Must precede base.OnInit so the subscription exists before the Load phase.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Called once from OnInit. Another call would subscribe Page_Load a second time.
        /// </summary>
        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
