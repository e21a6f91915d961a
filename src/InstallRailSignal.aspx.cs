/*
 * Code-behind for a railway asset installation page, holding typed fields for its edit boxes,
 * group areas, check box, navigation bar, label and address control. During initialization it
 * subscribes Page_Load to the Load event and then runs the base initialization.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    public class InstallRailSignal : Welririx.UI.Web.Controls.Page
    {
        /// <summary>
        /// ASP.NET fills each protected field from the markup control whose ID equals the field's
        /// name, so renaming a field without renaming its control leaves the field null.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
        protected Welririx.UI.Web.Controls.EditBox ebAssetId;
        protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
        protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox ebAddressKey;
        protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
        protected Welririx.UI.Web.Controls.EditBox ebReading;
        protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
        protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
        protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;
        protected Welririx.UI.Web.Controls.NavigationBar nbInstallAsset;
        protected Welririx.UI.Web.Controls.EditBox ebPosition;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.Property.AddressControl AddressControl;
        protected Welririx.UI.Web.Controls.GroupArea gaContainer;

        #region Web Form Designer generated code

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The Load handler is added before the base Init runs, and Load fires after Init, so
            // Page_Load is already attached when the page reaches its load stage.
            base.OnInit(e);
        }

        /// <summary>
        ///        Required method for Designer support - do not modify
        ///        the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        { 
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion

        private void Page_Load(object sender, System.EventArgs e)
        {
        }
    }
}
