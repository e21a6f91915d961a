/*
 * A read-only detail page for a railway signal asset, built on the shared InfoViewerPage base. It
 * declares one protected field for each control it shows: text boxes, check boxes, group boxes,
 * linked-asset pickers, grids, attachments, a tab pane and a navigation bar. Its only code
 * attaches Page_Load to the Load event during initialization, and that handler contains no
 * statements.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Welririx.AssetManagement.Railway {
    public class RailSignalInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage {
        #region < Web Controls Locals >
        /// <summary>
        /// ASP.NET assigns these protected fields when the page's markup declares controls with the
        /// same IDs. Renaming a field without changing its markup ID leaves that field null at run
        /// time.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        /// <summary>
        /// The fields from GroupBox1 through EBArea hold the asset's location: a street address, X,
        /// Y and Z coordinates, parcel, map number and area hierarchy.
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        /// <summary>
        /// The fields from GroupBox2 through EBUnitType hold administrative data such as ownership,
        /// service status, expiry and budget number.
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
        protected Welririx.UI.Web.Controls.EditBox EBBudgetNumber;
        protected Welririx.UI.Web.Controls.EditBox EBOwnership;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
        protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
        protected Welririx.UI.Web.Controls.EditBox EBUnitType;
        protected Welririx.UI.Web.Controls.GroupBox GBAssociated;
        /// <summary>
        /// Check boxes hold yes/no attributes, while EditBox fields hold free-text or formatted
        /// values.
        /// </summary>
        protected Welririx.UI.Web.Controls.CheckBox CBHasPhoneWire;
        protected Welririx.UI.Web.Controls.CheckBox CBIsExternalClock;
        protected Welririx.UI.Web.Controls.EditBox EBNumberOfDials;
        protected Welririx.UI.Web.Controls.EditBox EBLoadSwitch;
        protected Welririx.UI.Web.Controls.EditBox EBFilterSize;
        protected Welririx.UI.Web.Controls.EditBox EBFlasherType;
        protected Welririx.UI.Web.Controls.EditBox EBFlashToTime;
        protected Welririx.UI.Web.Controls.EditBox EBFlashFromTime;
        protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
        protected Welririx.UI.Web.Controls.EditBox EBFoundation;
        protected Welririx.UI.Web.Controls.EditBox EBMountType;
        protected Welririx.UI.Web.Controls.EditBox EBCabinetConstruction;
        protected Welririx.UI.Web.Controls.EditBox EBCabinetType;
        protected Welririx.UI.Web.Controls.GroupBox GBCabinet;
        /// <summary>
        /// The access-hole details come before their container GBAccessHole, which matches the
        /// order used by the cabinet fields above.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBAccessHoleDepth;
        protected Welririx.UI.Web.Controls.EditBox EBAccessHoleDiameter;
        protected Welririx.UI.Web.Controls.EditBox EBAccessHoleLocation;
        protected Welririx.UI.Web.Controls.EditBox EBAccessHoleInstalledDate;
        protected Welririx.UI.Web.Controls.EditBox EBAccessHoleType;
        protected Welririx.UI.Web.Controls.EditBox EBAccessHoleNumber;
        protected Welririx.UI.Web.Controls.GroupBox GBAccessHole;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.GroupBox GBComments;
        /// <summary>
        /// Each AssetControl links to a separate asset record related to this signal, such as its
        /// site, intersection or controller.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACSite;
        protected Welririx.UI.Web.Controls.AssetControl ACComplex;
        protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
        protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
        protected Welririx.UI.Web.Controls.AssetControl ACLocalControl;
        protected Welririx.UI.Web.Controls.AssetControl ACMasterControl;
        protected Welririx.UI.Web.Controls.AssetControl ACTBC;
        protected Welririx.UI.Web.Controls.AssetControl ACConflictMonitor;
        protected Welririx.UI.Web.Controls.AssetControl ACDetectorRack;
        protected Welririx.UI.Web.Controls.AssetControl ACModem;
        /// <summary>
        /// The grids list records with more than one row: name plates, performance indicators and
        /// usage-area history.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gNamePlates;
        protected Welririx.UI.Web.Controls.Grid gPerfInds;
        protected Welririx.UI.Web.Controls.EditBox EBManufactured;
        protected Welririx.UI.Web.Controls.EditBox EBPurchased;
        protected Welririx.UI.Web.Controls.GridColumn gcPerfKey;
        protected Welririx.UI.Web.Controls.AttachmentsCtl acAssetAttachment;
        protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
        protected Welririx.UI.Web.Controls.Grid gAreaHist;
        /// <summary>
        /// TPViewer is the tab pane that divides the viewer into pages.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPane TPViewer;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        #endregion

        #region << Event Handler >>


        /// <summary>
        /// The handler's body is empty, so this class runs no code of its own when the page loads.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e) {

        }

        #endregion

        #region << Web Form Designer generated code >>

        /// <summary>
        /// Subscribing here, before base.OnInit, attaches the handler during the Init stage. Load
        /// fires only after Init, so Page_Load is sure to be called. Without this call the handler
        /// would never be registered.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Runs once for each page instance, from OnInit. It adds one Load subscription, so
        /// Page_Load runs once per request.
        /// </summary>
        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
