/*
 * Binds the generic asset-management inspection applets and web user controls to rail-crossing
 * types. Each applet subclass overrides string properties with fully qualified type names, and in
 * SetDefaultValues it adds named entries to CompList after the base call. Applets refer to each
 * other only through these strings: for example, XINGCreateServiceInspApplet names
 * XINGUpdateServiceInspApplet, which names XINGCreateServiceInspObsApplet, and that names the two
 * search applets. Renaming a class therefore breaks a link without any compile error. Only
 * DeleteInspection, the two PerformSearch overrides and the SwapRule_ methods do more than supply
 * names, while the UserControl classes just declare controls and hook a Load handler during init.
 */
namespace Welririx.AssetManagement.Railway {
    using System;
    using Welririx.Core;


    /// <summary>
    /// Supplies the inspection-type screen with four crossing type names and eight applet names.
    /// All eight applet names match classes declared in this namespace, from
    /// XINGServiceInspTypeInfoApplet through XINGServiceInspCompInfoApplet.
    /// </summary>
    public class XINGInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet {
        // Properties
        protected override int m_AssetType {
            // XINGServiceInspIndexInfoApplet and XINGLookupServiceInspApplet return the same 91,
            // so a change here has to be made in all three places to keep them equal.
            get { return 91; }
        }
        /// <summary>
        /// Each m_MON_ property returns a full type name as a plain string, so the compiler cannot
        /// catch a typo or a renamed type here.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObservation"; }
        }
        protected override string m_MON_SERVINSPTYPESEV {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObSeverity"; }
        }
        protected override string m_MON_SERVINSPTYPE {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionType"; }
        }
        protected override string m_MON_SERVINSPTYPENDX {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeIndex"; }
        }
        /// <summary>
        /// This and every other m_APP_ string below must spell a class declared later in this
        /// namespace exactly, including its namespace prefix; renaming such a class means editing
        /// the string here too.
        /// </summary>
        protected override string m_APP_SERVINSPINFO {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspTypeInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEINFO {
            get { return "Welririx.AssetManagement.Railway.XINGServInspTypeDetailApplet"; }
        }
        protected override string m_APP_SERVINSPTYPENDXINFO {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspIndexInfoApplet"; }
        }
        /// <summary>
        /// Names the detail page applet whose own create applet is
        /// XINGCreateServiceTypeDetailApplet, so this screen reaches the detail creation screen two
        /// steps away.
        /// </summary>
        protected override string m_APP_SERVINSPTYPEDETAIL {
            get { return "Welririx.AssetManagement.Railway.XINGServiceTypeDetailPageApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEOBSINFO {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspTypeObsInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspTypeObsDetailApplet"; }
        }
        protected override string m_APP_SERVINSPTYPESEVINFO {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspTypeObsSevInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPECOMPINFO {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspCompInfoApplet"; }
        }
        
        // Methods
        protected override Result SetDefaultValues() {
            // The base defaults are set first, then the four crossing entries are added; the
            // returned Result is the one from the base, and the Add calls are not folded into it.
            Result result = base.SetDefaultValues();
            // Each entry pairs a type name with a short key; the first three type names repeat the
            // m_MON_ values above.
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionType", "ServiceInspType");
            // The component type name here also appears as m_MON_INSPTYPECOMP in
            // XINGCompTypeSearchApplet, and both must change together to stay equal.
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionTypeComp", "ServInspTypeComp");
            return result;
        }

        public XINGInspectionTypeApplet() {
        }
    }
    /// <summary>
    /// Only redirects the inherited inspection type name to the crossing one. Both
    /// XINGCreateServiceInspApplet and XINGUpdateServiceInspApplet name this class as their
    /// info-button applet.
    /// </summary>
    public class XINGOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet {
        // Properties
        protected override string m_MON_SERVINSP {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionType"; }
        }

        public XINGOpenInstructionApplet() {
        }
    }
    /// <summary>
    /// Code-behind for the lookup control. ASP.NET fills a protected field only when the markup has
    /// a control with the same ID and a compatible type, so renaming a field or a control ID leaves
    /// that field null.
    /// </summary>
    public class XINGLookupServiceInsp : System.Web.UI.UserControl {
        // Fields
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.AssetControl acAsset;
        protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
        protected Welririx.UI.Web.Controls.SearchRange srCompDate;
        protected Welririx.UI.Web.Controls.Grid gLookupInsp;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.EditBox ebInspNum;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;

        // Methods
        private void Page_Load(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// InitializeComponent runs before base.OnInit so the Load handler is attached before the
        /// Load event is raised.
        /// </summary>
        protected override void OnInit(System.EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent() {
            this.Load += new System.EventHandler(Page_Load);
        }

        public XINGLookupServiceInsp() {
        }
    }
    /// <summary>
    /// Info applet that XINGInspectionTypeApplet names through m_APP_SERVINSPINFO; it pairs an
    /// access-group key and path with the crossing inspection type.
    /// </summary>
    public class XINGServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet {
        // Properties
        protected override int m_InspTypeParentAccessGroupKey {
            // A fixed key handed to the base; unlike the group path below, no other class here
            // returns it.
            get { return 3843; }
        }
        protected override string m_InspTypeAccessGroupPath {
            // The path ends with a slash and is repeated word for word in
            // XINGCreateServiceInspApplet and XINGUpdateServiceInspApplet, so all three must stay
            // identical.
            get { return "Asset Management/Railway/Crossing/Inspections/"; }
        }
        protected override string m_MON_SERVINSPTYPE {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionType"; }
        }

        // Methods
        protected override Result SetDefaultValues() {
            // Registers the single type under InspType and its collection type under InspTypes,
            // after the base entries.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionTypeCollection", "InspTypes");
            return result;
        }

        public XINGServiceInspTypeInfoApplet() {
        }
    }
    /// <summary>
    /// Overrides no names. Its only crossing-specific step is registering the inspection type under
    /// InspType, the same key XINGServiceInspTypeInfoApplet and XINGServiceInspCompInfoApplet use.
    /// </summary>
    public class XINGServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet {
        // Methods
        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionType", "InspType");
            return result;
        }

        public XINGServInspTypeDetailApplet() {
        }
    }
    /// <summary>
    /// Named by m_APP_SERVINSPTYPENDXINFO in XINGInspectionTypeApplet; it combines the shared asset
    /// type with the index type name.
    /// </summary>
    public class XINGServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet {
        // Properties
        protected override int m_AssetType {
            get { return 91; }
        }
        protected override string m_MON_SERVINSPNDX {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeIndex"; }
        }

        // Methods
        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();
            // Only the index collection is registered here, under InspIndexes; the single index
            // type is supplied only through m_MON_SERVINSPNDX.
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionTypeIndexCollection", "InspIndexes");
            return result;
        }

        public XINGServiceInspIndexInfoApplet() {
        }
    }
    /// <summary>
    /// Named as the type detail page by XINGInspectionTypeApplet; it registers the detail
    /// collection under DetailLinks.
    /// </summary>
    public class XINGServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet {
        // Properties
        protected override string m_APP_CREATESERVDETAIL {
            // Same target as m_APP_SERVINSPCREATEDETAIL in both pop-up applets below, so three
            // strings must change if that class is renamed.
            get { return "Welririx.AssetManagement.Railway.XINGCreateServiceTypeDetailApplet"; }
        }

        // Methods
        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionTypeDetailCollection", "DetailLinks");
            return result;
        }

        public XINGServiceTypeDetailPageApplet() {
        }
    }
    /// <summary>
    /// This class and XINGServiceDetailPopApplet name each other, through m_APP_SERVDETAILPOP here
    /// and m_APP_SERVINSPCREATEDETAIL there, so renaming either class needs both strings updated.
    /// </summary>
    public class XINGCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet {
        // Properties
        protected override string m_MON_SERVINSPTYPEDETAIL {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeDetail"; }
        }
        protected override string m_APP_SERVDETAILPOP {
            get { return "Welririx.AssetManagement.Railway.XINGServiceDetailPopApplet"; }
        }

        // Methods
        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();
            // The name registered here is XINGServiceInspectionDetail, a different string from the
            // …TypeDetail name that m_MON_SERVINSPTYPEDETAIL returns; it matches the moniker used
            // by the detail pop-up and page-select applets.
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }

        public XINGCreateServiceTypeDetailApplet() {
        }
    }
    /// <summary>
    /// Observation info applet named by m_APP_SERVINSPTYPEOBSINFO; its pop-up is the observation
    /// variant rather than the detail one.
    /// </summary>
    public class XINGServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet {
        // Properties
        protected override string m_MON_SERVINSPTYPEOBS {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObservation"; }
        }
        protected override string m_APP_SERVDETAILPOP {
            // The same property name in XINGCreateServiceTypeDetailApplet points to
            // XINGServiceDetailPopApplet instead; the two pop-ups are not interchangeable.
            get { return "Welririx.AssetManagement.Railway.XINGServiceObsDetailPopApplet"; }
        }

        // Methods
        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();
            // Both keys come from the inherited m_CL_ members rather than literals as in the
            // sibling applets, so their text is whatever the base defines.
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return result;
        }

        public XINGServiceInspTypeObsInfoApplet() {
        }
    }
    public class XINGServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet {
        // Methods
        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();
            // Registers the observation type under InspTypeObs, the only crossing-specific step;
            // all names come from the base.
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObservation", "InspTypeObs");
            return result;
        }

        public XINGServiceInspTypeObsDetailApplet() {
        }
    }
    /// <summary>
    /// The property here is spelled m_MON_SERVINSPTYPEOBSEV, not m_MON_SERVINSPTYPESEV as in
    /// XINGInspectionTypeApplet; each class overrides the member its own base declares.
    /// </summary>
    public class XINGServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet {
        // Properties
        protected override string m_MON_SERVINSPTYPEOBSEV {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObSeverity"; }
        }

        // Methods
        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();
            // Registers the severity collection under ObsSeverity after the base defaults.
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return result;
        }

        public XINGServiceInspTypeObsSevInfoApplet() {
        }
    }
    /// <summary>
    /// Component info applet; the crossing inspection type name reaches the base through
    /// m_MON_SERVTYPES here.
    /// </summary>
    public class XINGServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet {
        // Properties
        protected override string m_MON_SERVTYPES {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionType"; }
        }

        // Methods
        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionType", "InspType");
            return result;
        }

        public XINGServiceInspCompInfoApplet() {
        }
    }
    /// <summary>
    /// Detail pop-up named by XINGCreateServiceTypeDetailApplet; it registers the detail type under
    /// ServiceInspDetail, the same key the create applet uses.
    /// </summary>
    public class XINGServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet {
        // Properties
        protected override string m_MON_SERVINSPDETAIL {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionDetail"; }
        }
        protected override string m_APP_SERVINSPDETAILPAGESEL {
            // Both pop-up applets name the same page-select applet and the same create applet, so
            // one rename touches both classes.
            get { return "Welririx.AssetManagement.Railway.XINGServiceDetailPageSelectApplet"; }
        }
        protected override string m_APP_SERVINSPCREATEDETAIL {
            get { return "Welririx.AssetManagement.Railway.XINGCreateServiceTypeDetailApplet"; }
        }

        // Methods
        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }

        public XINGServiceDetailPopApplet() {
        }
    }
    /// <summary>
    /// Sets names only and adds nothing to CompList; its moniker is the inspection observation
    /// type, not the type-level observation.
    /// </summary>
    public class XINGServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet {
        // Properties
        protected override string m_MON_SERVINSPOBS {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionObservation"; }
        }
        protected override string m_APP_SERVINSPDETAILPAGESEL {
            get { return "Welririx.AssetManagement.Railway.XINGServiceDetailPageSelectApplet"; }
        }
        protected override string m_APP_SERVINSPCREATEDETAIL {
            get { return "Welririx.AssetManagement.Railway.XINGCreateServiceTypeDetailApplet"; }
        }

        public XINGServiceObsDetailPopApplet() {
        }
    }
    /// <summary>
    /// Here m_BIND is the last segment of m_MONIKER, without the namespace; the three search
    /// applets below follow the same pairing.
    /// </summary>
    public class XINGServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet {
        // Properties
        protected override string m_MONIKER {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionDetail"; }
        }
        protected override string m_BIND {
            get { return "XINGServiceInspectionDetail"; }
        }

        public XINGServiceDetailPageSelectApplet() {
        }
    }
    /// <summary>
    /// Create screen for crossing inspections, with the largest set of overrides here: two page
    /// names, a display name and a type code, the access-group path, nine type names and five
    /// applet names.
    /// </summary>
    public class XINGCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet {
        // Properties
        protected override string m_PAGE_CREATESERVINSP {
            // The full path is PagePath, then "/Crossing/", then the bare name that
            // m_PAGE_CREATESERVINSPNAME returns. For example, a PagePath of "/app" gives
            // "/app/Crossing/XINGCreateServiceInspection.aspx". The two values must stay in step.
            get { return PagePath + "/Crossing/XINGCreateServiceInspection.aspx"; }
        }
        protected override string m_PAGE_CREATESERVINSPNAME {
            get { return "XINGCreateServiceInspection.aspx"; }
        }
        protected override string m_ASSETNAME {
            // The display name and the lower-case type code are given to the base as plain
            // strings.
            get { return "Rail Crossing"; }
        }
        protected override string m_ASSETTYPE {
            get { return "railcrossing"; }
        }
        protected override string m_InspTypeAccessGroupPath {
            get { return "Asset Management/Railway/Crossing/Inspections/"; }
        }
        protected override string m_MON_SERVINSPTYPE {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionType"; }
        }
        protected override string m_MON_SERVINSPTYPEDETAIL {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeDetail"; }
        }
        protected override string m_MON_SERVINSP {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspection"; }
        }
        protected override string m_MON_INDXHIST {
            get { return "Welririx.AssetManagement.Railway.XINGIndexHistory"; }
        }
        protected override string m_MON_SERVINSPTYPEINDX {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeIndex"; }
        }
        protected override string m_MON_SERVINSPTYPEOBS {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObservation"; }
        }
        protected override string m_MON_SERVINSPTYPESEV {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObSeverity"; }
        }
        protected override string m_MON_SERVINSPOBS {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionObservation"; }
        }
        protected override string m_MON_SAMPLEUNIT {
            get { return "Welririx.AssetManagement.Railway.XINGInspectionSampleUnit"; }
        }
        protected override string m_APP_INFOVIEWER {
            // The info viewer is XINGUpdateServiceInspApplet, so this create screen names the
            // update applet declared below.
            get { return "Welririx.AssetManagement.Railway.XINGUpdateServiceInspApplet"; }
        }
        protected override string m_APP_INFOBUTTON {
            get { return "Welririx.AssetManagement.Railway.XINGOpenInstructionApplet"; }
        }
        /// <summary>
        /// These three search applet names are the same three that XINGCreateServiceInspObsApplet
        /// returns.
        /// </summary>
        protected override string m_APP_SEVERSEARCH {
            get { return "Welririx.AssetManagement.Railway.XINGServiceObsSeveritySearchApplet"; }
        }
        protected override string m_APP_OBSSEARCH {
            get { return "Welririx.AssetManagement.Railway.XINGServiceObsSearchApplet"; }
        }
        protected override string m_APP_COMPTYPESEARCH {
            get { return "Welririx.AssetManagement.Railway.XINGCompTypeSearchApplet"; }
        }

        // Methods
        protected override Result SetDefaultValues() {
            // Registers five entries after the base ones. The first three repeat, in the same
            // order, the entries XINGUpdateServiceInspApplet adds; the last two add the
            // observation collection and a single observation.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Railway.XINGIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionObservation", "ServiceInspObservation");
            return result;
        }

        public XINGCreateServiceInspApplet() {
        }
    }
    /// <summary>
    /// Lookup applet for crossing inspections; it adds a delete step that loads the record before
    /// removing it.
    /// </summary>
    public class XINGLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet {
        // Properties
        protected override string PageUrl {
            // The path points to a .ascx control under the Crossing folder, built from PagePath
            // the same way as the create page path.
            get { return PagePath + "/Crossing/XINGLookupServiceInsp.ascx"; }
        }
        protected override int m_AssetType {
            // The same asset type as in XINGInspectionTypeApplet and
            // XINGServiceInspIndexInfoApplet.
            get { return 91; }
        }

        // Methods
        protected override Result DeleteInspection(int InspKey) {
            // The initial Success is overwritten by LoadByKey, so it never reaches the caller.
            Result result = Result.Success;
            // NewComponent builds the component from its type name for CurrentUser; the direct
            // cast throws InvalidCastException if the object does not implement
            // IXINGServiceInspection.
            IXINGServiceInspection inspection = (IXINGServiceInspection)NewComponent("Welririx.AssetManagement.Railway.XINGServiceInspection", CurrentUser);
            inspection.InspectionNumber = InspKey;
            result = inspection.LoadByKey();
            // Delete runs only when the load succeeded and found a record. If no record matches,
            // the load result is returned unchanged and nothing is deleted; if Delete runs, its
            // result replaces the load result.
            if (result.IsSuccess && !result.IsNoDataFound) {
                result = inspection.Delete();
            }
            return result;
        }

        public XINGLookupServiceInspApplet() {
        }
    }
    /// <summary>
    /// Component type search used by both create applets. Its m_MON_INSPTYPECOMP name matches the
    /// fourth entry registered in XINGInspectionTypeApplet.
    /// </summary>
    public class XINGCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet {
        // Properties
        protected override string m_MONIKER {
            get { return "Welririx.AssetManagement.Railway.XINGComponentType"; }
        }
        protected override string m_BIND {
            get { return "XINGComponentType"; }
        }
        protected override string m_MON_ASSETLINK {
            get { return "Welririx.AssetManagement.Railway.XINGLinkComponent"; }
        }
        protected override string m_MON_INSPTYPECOMP {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeComp"; }
        }
        protected override string m_COMPTYPE {
            // Unlike the other overrides, this is a dotted member path rather than a type name.
            get { return "ComponentType.Code"; }
        }

        public XINGCompTypeSearchApplet() {
        }
    }
    public class XINGServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet {
        // Properties
        protected override string m_MONIKER {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObservation"; }
        }
        protected override string m_BIND {
            get { return "XINGServiceInspectionTypeObservation"; }
        }

        // Methods
        public override Result PerformSearch() {
            Result result = Result.Success;
            Welririx.Core.Data.DBOperativeCollection whereOps = new Welririx.Core.Data.DBOperativeCollection();
            // The filter path walks from the observation to its inspection type's key.
            // "AssetManagement.Railway" is the common ID that both search applets pass.
            whereOps.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Railway", "XINGServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
            result += PerformSearchAddingWhereOps(whereOps);
            return result;
        }

        public XINGServiceObsSearchApplet() {
        }
    }
    public class XINGServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet {
        // Properties
        protected override string m_MONIKER {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObSeverity"; }
        }
        protected override string m_BIND {
            get { return "XINGServiceInspectionTypeObSeverity"; }
        }

        // Methods
        public override Result PerformSearch() {
            Result result = Result.Success;
            Welririx.Core.Data.DBOperativeCollection whereOps = new Welririx.Core.Data.DBOperativeCollection();
            // The first filter ties severities to the parent inspection type through their
            // observation definition, one level deeper than in the observation search.
            whereOps.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Railway", "XINGServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
            // The code filter is added only for a non-null, non-blank code. Null, "" and "   " all
            // skip it, leaving only the type filter. A value such as " B2 " passes the check but
            // is passed on untrimmed.
            if (m_ObsCode != null && m_ObsCode.Trim() != "") {
                whereOps.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Railway", "XINGServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }
            result += PerformSearchAddingWhereOps(whereOps);
            return result;
        }

        public XINGServiceObsSeveritySearchApplet() {
        }
    }
    /// <summary>
    /// Update screen for crossing inspections. Besides names, it loads each tab's control through
    /// the SwapRule_ methods.
    /// </summary>
    public class XINGUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet {
        // Properties
        protected override string PageUrl {
            // PageUrl and m_PAGE_UPDATESERVINSPNAME name the same control file, one with PagePath
            // and the folder and one bare, so they must stay in step.
            get { return PagePath + "/Crossing/XINGUpdateServiceInsp.ascx"; }
        }
        protected override string m_PAGE_UPDATESERVINSPNAME {
            get { return "XINGUpdateServiceInsp.ascx"; }
        }
        protected override string m_InspTypeAccessGroupPath {
            get { return "Asset Management/Railway/Crossing/Inspections/"; }
        }
        protected override string m_MON_INDXHIST {
            get { return "Welririx.AssetManagement.Railway.XINGIndexHistory"; }
        }
        protected override string m_MON_SERVINSPTYPEINDX {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeIndex"; }
        }
        protected override string m_MON_SERVINSPTYPEDETAIL {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeDetail"; }
        }
        /// <summary>
        /// Observation creation is handed to XINGCreateServiceInspObsApplet, declared below.
        /// </summary>
        protected override string m_APP_CREATEOBS {
            get { return "Welririx.AssetManagement.Railway.XINGCreateServiceInspObsApplet"; }
        }
        protected override string m_APP_INFOBUTTON {
            get { return "Welririx.AssetManagement.Railway.XINGOpenInstructionApplet"; }
        }

        // Methods
        protected override Result SetDefaultValues() {
            // Registers the same first three entries as XINGCreateServiceInspApplet, in the same
            // order, but no observation entries.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Railway.XINGIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionType", "ServiceInspType");
            return result;
        }

        /// <summary>
        /// Every SwapRule_ method casts keys[0] to string and passes it to FillTab with
        /// VContext.SourceID and a control path under PagePath + "/Crossing/". With no keys, the
        /// index throws IndexOutOfRangeException; a non-string first key throws
        /// InvalidCastException.
        /// </summary>
        public Result SwapRule_Information(params object[] keys) {
            Result result = Result.Success;
            // The initial Success is overwritten, so the method returns exactly what FillTab
            // returns.
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Crossing/XINGUpdateServiceInsp_Info.ascx");
            return result;
        }

        public Result SwapRule_Safety(params object[] keys) {
            Result result = Result.Success;
            // Only the control path differs from SwapRule_Information; the same holds for
            // Attachments, Comments and Schedules.
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Crossing/XINGUpdateServiceInsp_Safety.ascx");
            return result;
        }

        public Result SwapRule_Attachments(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Crossing/XINGUpdateServiceInsp_Attach.ascx");
            return result;
        }

        public Result SwapRule_Comments(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Crossing/XINGUpdateServiceInsp_Comments.ascx");
            return result;
        }

        public Result SwapRule_Usage(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Crossing/XINGUpdateServiceInsp_Usage.ascx");
            // The resource-usage grid is refreshed only after the tab loads successfully, and its
            // result is added to FillTab's. If FillTab fails, the refresh is skipped and the
            // failure is returned.
            if (result.IsSuccess) {
                result += RefreshResourceUsageGrid();
            }
            return result;
        }

        public Result SwapRule_Schedules(params object[] keys) {
            Result result = Result.Success;
            // The schedules tab follows the plain pattern, with no refresh step after FillTab.
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Crossing/XINGUpdateServiceInsp_Schedules.ascx");
            return result;
        }

        public XINGUpdateServiceInspApplet() {
        }
    }
    /// <summary>
    /// Shares its search applet names and its observation, severity, inspection and sample-unit
    /// names with XINGCreateServiceInspApplet, but registers only the single observation.
    /// </summary>
    public class XINGCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet {
        // Properties
        protected override string m_APP_SEVERSEARCH {
            get { return "Welririx.AssetManagement.Railway.XINGServiceObsSeveritySearchApplet"; }
        }
        protected override string m_APP_OBSSEARCH {
            get { return "Welririx.AssetManagement.Railway.XINGServiceObsSearchApplet"; }
        }
        protected override string m_APP_COMPTYPESEARCH {
            get { return "Welririx.AssetManagement.Railway.XINGCompTypeSearchApplet"; }
        }
        protected override string m_MON_SERVINSPTYPEOBS {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObservation"; }
        }
        protected override string m_MON_SERVINSPTYPESEV {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspectionTypeObSeverity"; }
        }
        protected override string m_MON_SERVINSP {
            get { return "Welririx.AssetManagement.Railway.XINGServiceInspection"; }
        }
        protected override string m_MON_SAMPLEUNIT {
            get { return "Welririx.AssetManagement.Railway.XINGInspectionSampleUnit"; }
        }

        // Methods
        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Railway.XINGServiceInspectionObservation", "ServiceInspObservation");
            return result;
        }

        public XINGCreateServiceInspObsApplet() {
        }
    }
    /// <summary>
    /// Code-behind for the whole update control. The _Attach, _Comments and _Info classes below
    /// redeclare subsets of these field names, such as GridIndexes, AttachmentsCtl1 and
    /// HTMLComments1, so a renamed ID has to be renamed in each class that declares it.
    /// </summary>
    public class XINGUpdateServiceInsp : System.Web.UI.UserControl {
        // Fields
        protected Welririx.UI.Web.Controls.EditBox ebInspKey;
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;
        protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.Button infoButton;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;

        // Methods
        private void Page_Load(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// As in the lookup control, the Load handler is attached before base.OnInit so it is in
        /// place before Load is raised.
        /// </summary>
        protected override void OnInit(System.EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent() {
            this.Load += new System.EventHandler(Page_Load);
        }

        public XINGUpdateServiceInsp() {
        }
    }
    /// <summary>
    /// Declares a tab page, an attachments control and two grid columns. The same two column fields
    /// and tpInfo appear in the _Comments and _Info classes.
    /// </summary>
    public class XINGUpdateServiceInsp_Attach : System.Web.UI.UserControl {
        // Fields
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

        // Methods
        private void Page_Load(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// The same init order as the other controls: the handler is hooked first, then the base
        /// init runs.
        /// </summary>
        protected override void OnInit(System.EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent() {
            this.Load += new System.EventHandler(Page_Load);
        }

        public XINGUpdateServiceInsp_Attach() {
        }
    }
    /// <summary>
    /// Declares the comments editor and its group box, plus the same two grid columns and tpInfo as
    /// the other tab controls.
    /// </summary>
    public class XINGUpdateServiceInsp_Comments : System.Web.UI.UserControl {
        // Fields
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

        // Methods
        private void Page_Load(object sender, System.EventArgs e) {
        }
        protected override void OnInit(System.EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent() {
            this.Load += new System.EventHandler(Page_Load);
        }

        public XINGUpdateServiceInsp_Comments() {
        }
    }
    /// <summary>
    /// Its field names repeat those in XINGUpdateServiceInsp for the schedule, crew, completion and
    /// plan fields and the index grid, so the markup IDs must match these names here as well.
    /// </summary>
    public class XINGUpdateServiceInsp_Info : System.Web.UI.UserControl {
        // Fields
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

        // Methods
        private void Page_Load(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// The handler is hooked before base.OnInit, matching every other control in this
        /// namespace.
        /// </summary>
        protected override void OnInit(System.EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent() {
            this.Load += new System.EventHandler(Page_Load);
        }

        public XINGUpdateServiceInsp_Info() {
        }
    }
}
