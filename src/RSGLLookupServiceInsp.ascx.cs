using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
	public class RSGLLookupServiceInsp : System.Web.UI.UserControl
	{
        # region Variable Declarations
        /// <summary>
        /// These fields are filled from controls in the markup whose IDs match the field names, so
        /// a rename here needs the same rename there.
        /// </summary>
        protected EditBox inspTypeEditBox;
        protected GroupBox GroupBox1;
        protected AssetControl acAsset;
        protected SearchRange srSchedDate;
        protected SearchRange srCompDate;
        protected Welririx.UI.Web.Controls.Grid gLookupInsp;
        protected NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
        protected SearchGridLayout SearchGridLayout1;
        # endregion
        # region Control Events
        private void Page_Load(object sender, System.EventArgs e)
		{
		}
        # endregion
        # region Web Form

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs first so the Load handler is attached before base.OnInit
            // raises Init.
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
        # endregion
    }
}
