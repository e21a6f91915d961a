namespace Welririx.AssetManagement.Railway {
    
    
    /// <summary>
    /// RYRDCreateServiceInspection
    ///</summary>
    public class RYRDCreateServiceInspection : global::Welririx.UI.Web.Controls.Page {
        
        /// <summary>
        /// inspType control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox inspType;
        
        /// <summary>
        /// description control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox description;
        
        /// <summary>
        /// NavigationBar1 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        
        /// <summary>
        /// saveButton control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.Button saveButton;
        
        /// <summary>
        /// button2 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.Button button2;
        
        /// <summary>
        /// closeButton control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.Button closeButton;
        
        /// <summary>
        /// inspTypeEditBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        
        /// <summary>
        /// previous1Button control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.Button previous1Button;
        
        /// <summary>
        /// assetLengthEditBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        
        /// <summary>
        /// assetWidthEditBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        
        /// <summary>
        /// completedDateEditBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        
        /// <summary>
        /// completedByEditBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox completedByEditBox;
        
        /// <summary>
        /// crewEditBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox crewEditBox;
        
        /// <summary>
        /// crewLeaderEditBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        
        /// <summary>
        /// expireDateEditBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        
        /// <summary>
        /// scheduledDateEditBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        
        /// <summary>
        /// startDateEditBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox startDateEditBox;
        
        /// <summary>
        /// scheduleGroupBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
        
        /// <summary>
        /// infoButton control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.Button infoButton;
        
        /// <summary>
        /// gridSampleKey control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GridColumn gridSampleKey;
        
        /// <summary>
        /// gridUnitNumber control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GridColumn gridUnitNumber;
        
        /// <summary>
        /// gridDesc control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GridColumn gridDesc;
        
        /// <summary>
        /// gridLength control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GridColumn gridLength;
        
        /// <summary>
        /// gridWidth control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GridColumn gridWidth;
        
        /// <summary>
        /// gridArea control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GridColumn gridArea;
        
        /// <summary>
        /// CommentGroupBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
        
        /// <summary>
        /// HTMLComments1 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        
        /// <summary>
        /// ACAsset control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.AssetControl ACAsset;
        
        /// <summary>
        /// ddbLengthUOM control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        
        /// <summary>
        /// ddbWidthUOM control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        
        /// <summary>
        /// AttachmentsCtl1 control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        
        /// <summary>
        /// ebPlanKey control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox ebPlanKey;
        
        /// <summary>
        /// InspTypeGroupBox control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
        
        /// <summary>
        /// ebServiceRequest control.
        /// 
        ///</summary>
        protected global::Welririx.UI.Web.Controls.EditBox ebServiceRequest;
        
        /// <summary>
        /// Attached to Load in InitializeComponent. It runs on every load, postbacks included, and
        /// only sets the header.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {
            // The title is a fixed literal set in code. Markup cannot change it, because this runs
            // on each load.
            base.HeaderTitle = "Create Service Inspection";
        }
        
        /// <summary>
        /// InitializeComponent runs before base.OnInit, so the Load handler is attached before the
        /// base initialisation. Load only fires after Init, so the handler is in place in time.
        /// </summary>
        protected override void OnInit(System.EventArgs e) {
            // Must come before base.OnInit. Moving it after Load has fired would leave the header
            // title unset.
            InitializeComponent();
            // The base page initialisation runs after the local wiring.
            base.OnInit(e);
        }
        
        /// <summary>
        /// Called once from OnInit. Each further call adds one more Load subscription, and
        /// Page_Load then runs once for each call.
        /// </summary>
        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
