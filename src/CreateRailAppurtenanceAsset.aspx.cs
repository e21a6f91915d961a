/*
 * Code-behind for the page that creates a Rail Appurtenance asset. It declares the navigation
 * bars, group boxes and edit boxes for unit ID, description, area, sub-area, district, location,
 * map number, parcel and X/Y/Z coordinates, along with the address and bind-override user
 * controls, so ASP.NET can bind them to the markup by ID. RailAppurtenanceApplet points to this
 * page through CreatePageURL and runs its rules. The class itself adds only a Load handler, wired
 * up in OnInit.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Railway
{
    public class CreateRailAppurtenanceAsset : Welririx.UI.Web.Controls.Page
    {
        protected Welririx.UI.Web.Controls.NavigationBar NBCreateAsset;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        /// <summary>
        /// RailAppurtenanceApplet reports a duplicate unit ID against the control ID "EBUnitID", so
        /// renaming this control would send that message nowhere.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        private void Page_Load(object sender, System.EventArgs e)
        {

        }
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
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
    }
}
