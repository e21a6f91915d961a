namespace Welririx.AssetManagement.Railway
{
    using System;
    using System.Web;
    using System.Web.Security;
    using Welririx.UI.Web.Controls;

    /// <summary>
    /// Summary description for LookupServiceInsp.
    /// </summary>
    public class RSTNLookupServiceInsp : System.Web.UI.UserControl
    {
        /// <summary>
        /// These fields bind to controls by ID in the markup. The control has no logic of its own,
        /// so only the IDs tie it to the page.
        /// </summary>
        protected EditBox inspTypeEditBox;
        protected GroupBox GroupBox1;
        protected AssetControl acAsset;
        protected SearchRange srSchedDate;
        protected SearchRange srCompDate;
        protected Grid gLookupInsp;
        protected NavigationBar NavigationBar1;
        protected EditBox ebInspNum;
        protected SearchGridLayout SearchGridLayout1; 

        /// <summary>
        /// Left empty on purpose so the control can keep its handler wiring. Lookup behaviour comes
        /// from the controls themselves.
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
            // The Load handler is attached before base initialisation runs, the same order the
            // other pages here use.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
