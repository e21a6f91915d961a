/*
 * Code-behind for the rail signal removal page. It declares the page's edit boxes, group areas,
 * zero-reading check box, text template and navigation bar, and attaches an empty Page_Load
 * handler during OnInit. As a result, the page's behavior comes from the base Page class and the
 * markup.
 */
namespace Welririx.AssetManagement.Railway
{
    using Welririx.UI.Web.Controls;

    public class RemoveRailSignal : Page
    {
        /// <summary>
        /// Each field is bound to the markup control with the same ID, so the names must stay in
        /// step with the page.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebRemovalDate; 
        protected Welririx.UI.Web.Controls.EditBox ebAssetID;
        protected Welririx.UI.Web.Controls.NavigationBar nbRemoveAsset;
        protected Welririx.UI.Web.Controls.EditBox ebPosition;
        protected Welririx.UI.Web.Controls.EditBox ebAddress;
        protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
        protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
        protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
        protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
        protected Welririx.UI.Web.Controls.EditBox ebReading;
        protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading; 
        protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
        protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;
        protected Welririx.UI.Web.Controls.GroupArea GroupArea1;

        #region Page_Load Event
        private void Page_Load(object sender, System.EventArgs e)
        {	
        }
        #endregion
        #region Web Form Designer generated code
        /// <summary>
        /// Attaches the Load handler before the base OnInit runs.
        /// </summary>
        override protected void OnInit(System.EventArgs e)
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
