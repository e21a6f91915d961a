/*
 * Drives the info viewer for one rail signal asset. It registers a rail signal component and an
 * asset location component, loads both from a key when the viewer opens, fills the tab pages on
 * demand, and saves edits through the update rules. Before a save, PreUpdateRule compares the
 * signal's location fields with the stored asset location for the same address and asset type, and
 * it may open one of two modal popups instead of saving. Each popup handler closes the modal view,
 * passing the name of the method to continue with: DefaultUpdateRule,
 * UseDefaultLocationInformation or UseEnteredLocationInformation. The two components live in
 * CompList under the IDs "RailSignal" and "AssetLocation", and the methods fetch them again by ID
 * each time.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Property;

namespace Welririx.AssetManagement.Railway {
    public class RailSignalInfoViewerApplet : AssetInfoViewerApplet {
        #region Constants
        /// <summary>
        /// CompList ID of the rail signal component; InitView also passes it to InitInfoViewer.
        /// </summary>
        const string m_RAILSIGNAL = "RailSignal";
        /// <summary>
        /// Monikers passed to NewComponent. The rail signal and asset location components are
        /// created once in SetDefaultValues, while the asset and address components are created
        /// fresh in PreUpdateRule and OnAddressPopupClosed.
        /// </summary>
        const string m_RAILSIGNALMoniker = "Welririx.AssetManagement.Railway.RailSignal";
        const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
        const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
        const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
        const string m_ADDRESSMoniker = "Welririx.Property.Address";
        /// <summary>
        /// Asset type code passed to the keyed InitialLoad and written onto the rail signal in
        /// OnAddressPopupClosed.
        /// </summary>
        const int m_AssetType = 93;
        const string m_ASSET = "RailSignal";

        /// <summary>
        /// These overrides give the inherited viewer logic rail-signal-specific applet names and a
        /// page path.
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        {
            get { return "Welririx.AssetManagement.Railway.RSGLCreateServiceInspApplet"; }
        }

        protected override string m_APP_CREATEASSET
        {
            get { return "Welririx.AssetManagement.Railway.RailSignalApplet"; }
        }

		/// <summary>
		/// The path is relative to PagePath; InitView builds the same path inline when it opens the
		/// window.
		/// </summary>
		protected override string m_PAGE_INFOVIEWER {
			get { return PagePath + "/Signal/RailSignalInfoViewer.aspx"; }
		}
        #endregion
        #region Initialisation methods
        /// <summary>
        /// Sets up the base defaults first, then registers the two components that every later
        /// method fetches by ID. The rail signal component is created with the current user and the
        /// location component without one. An exception is shown in an error box, and the base
        /// result is still returned.
        /// </summary>
        protected override Result SetDefaultValues() {
            Result result = Result.Success;

            try {
                result = base.SetDefaultValues();

                this.CompList.Add(NewComponent(m_RAILSIGNALMoniker, this.Context.CurrentUser), m_RAILSIGNAL);
                this.CompList.Add(NewComponent(m_ASSETLOCATIONMoniker), "AssetLocation");
            }
            catch (Exception e) {
                OpenErrorBox(e);
            }

            return result;
        }

        #region Initialization Of Info Viewer
        public override Result InitView(object objKey) {
            Result result = Result.Success;

            try {
                InitInfoViewer(objKey, m_RAILSIGNAL);

                // objKey becomes the integer asset key that LoadByKey reads.
                int pkey = Converter.CastToInt(objKey);

                IRailSignal asset = (IRailSignal)this.CompList.GetByID(m_RAILSIGNAL);
                if (asset != null) {
                    asset.AssetKey = pkey;
                    result = asset.LoadByKey();

                    IAssetLocation assetloc = (IAssetLocation)this.CompList.GetByID("AssetLocation");
                    if (assetloc != null) {
                        // The location is looked up by the address key and asset type of the
                        // signal just loaded, so this step has to follow LoadByKey.
                        assetloc.Address.AddressKey = asset.Address.AddressKey;
                        assetloc.AssetType.AssetType = asset.AssetType.AssetType;
                        result += assetloc.Load();
                    }
                }
                // If the signal component is not in CompList, result stays Success and the window
                // still opens.
                if (result.IsSuccess) {
					result = OpenWindow(PagePath + "/Signal/RailSignalInfoViewer.aspx", this.Width, this.Height);
                }
                else {
                    OpenMessageBox(@"Could not open InfoViewer: failed to load Rail Signal.");
                }
            }
            catch (Exception e) {
                OpenErrorBox(e);
            }

            return result;
        }

        #region Default Value Retrieves
        #region InitialLoad method

        /// <summary>
        /// Runs when a viewer page loads. It stamps every tab page with this applet's instance ID
        /// and loads the location tab's content. On the two asset location popup pages, it reloads
        /// the location component for the signal's address and asset type, and a no-data result is
        /// replaced by clearing the component. It ends with the keyed InitialLoad for the signal's
        /// asset key and m_AssetType.
        /// </summary>
        protected override Result InitialLoad() {

            Result result = Result.Success;

            IRailSignal railsignalcomponent = (IRailSignal)this.CompList.GetByID(m_RAILSIGNAL);
            if (railsignalcomponent != null) {

                TabPane tabviewer = (TabPane)this.FindControl("TPViewer");

                if (tabviewer != null) {
                    foreach (TabPage tabpage in tabviewer.Controls) {
                        // Every tab page gets the instance ID, not only the one whose content is
                        // loaded below.
                        tabpage.AppletId = this.VContext.InstanceId;

                        // Only the location tab is filled here; the Rule_swp* methods below fill
                        // each tab with FillTab.
                        switch (tabpage.Method) {
                        //load locations page
                        case "Rule_swpLocation":
							result = tabpage.LoadContent(PagePath + "/Signal/RSGLViewer_Location.ascx");
                            break;
                        }
                    }
                }

                // Both popups are pages of this same applet, so ViewPage tells which one is
                // showing; each reloads the stored location that PreUpdateRule compared against.
                if (this.Page.ViewPage == "AssetLocationInfoPopup.aspx")
                {
                    IAssetLocation assetLocationComponent = (IAssetLocation)this.CompList.GetByID("AssetLocation");
                    assetLocationComponent.Address.AddressKey = railsignalcomponent.Address.AddressKey;
                    assetLocationComponent.AssetType.AssetType = railsignalcomponent.AssetType.AssetType;
                    result = assetLocationComponent.Load();
                    if (result.IsNoDataFound)
                        result = assetLocationComponent.Clear();
                }

                if (this.Page.ViewPage == "AssetLocationInfoPopup2.aspx")
                {
                    IAssetLocation assetLocationComponent = (IAssetLocation)this.CompList.GetByID("AssetLocation");
                    assetLocationComponent.Address.AddressKey = railsignalcomponent.Address.AddressKey;
                    assetLocationComponent.AssetType.AssetType = railsignalcomponent.AssetType.AssetType;
                    result = assetLocationComponent.Load();
                    if (result.IsNoDataFound)
                        result = assetLocationComponent.Clear();
                    // The second popup also runs LoadData, which puts the location values held on
                    // the signal into the EBEquip* edit boxes.
                    result += LoadData();
                }

                result += this.InitialLoad(railsignalcomponent.AssetKey, m_AssetType);
            }

            return result;
        }

        /// <summary>
        /// Fills the ddbExpLifeUOM and ddbMtbfUOM drop-downs with TIME units before the base load,
        /// and combines all three results.
        /// </summary>
        protected override Result InitialLoad(string id) {
            Result result = Result.Success;

            result += LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
            result += LoadUOMDropDownBox("ddbMtbfUOM", "TIME");
            result += base.InitialLoad(id);

            return result;
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #region Update methods

        /// <summary>
        /// Runs before a save. Once the page controls and child applets validate, it loads the
        /// stored asset for the signal's key. If the signal's address differs from the stored one
        /// and an asset location exists for the new address and asset type, it compares the
        /// signal's location fields with that location. When all fields are blank it opens the
        /// first popup, an exact match saves at once, and any difference opens the second popup. In
        /// the popup cases the save waits for the popup handlers; otherwise DefaultUpdateRule runs
        /// directly.
        /// </summary>
        public Result PreUpdateRule() {
            Result result = Result.Success;
            Boolean allowUpdate = true;

            if (ValidatePageControls()) {
                result = ValidateChildApplets();
                if (result.IsSuccess && result.Severity == ResultSeverity.Information) {

                    IRailSignal railsignalcomponent = (IRailSignal)this.CompList.GetByID(m_RAILSIGNAL);
                    if (railsignalcomponent != null) {

                        // Only address keys greater than 1 take part in the check; a key of 0 or 1
                        // goes straight to the save.
                        if (railsignalcomponent.Address.AddressKey > 1) {

                            // A fresh asset component is loaded by key to get the address
                            // currently stored, which is then compared with the address on the
                            // signal.
                            IAsset assetcomponent = (IAsset)this.NewComponent(m_ASSETMoniker);
                            if (assetcomponent != null) {

                                assetcomponent.AssetKey = railsignalcomponent.AssetKey;

                                result = assetcomponent.LoadByKey();

                                if (result.IsSuccess && !result.IsNoDataFound) {
                                    if (assetcomponent.Address.AddressKey != railsignalcomponent.Address.AddressKey) {

                                        IAssetLocation assetloc = (IAssetLocation)this.CompList.GetByID("AssetLocation");
                                        if (assetloc != null) {

                                            assetloc.Address.AddressKey = railsignalcomponent.Address.AddressKey;
                                            assetloc.AssetType.AssetType = railsignalcomponent.AssetType.AssetType;
                                            result = assetloc.Load();

                                            // A location key of 1 or less skips the comparison, so
                                            // the save proceeds.
                                            if (assetloc.AssetLocationKey > 1) {

                                                // Blank means empty codes, map number and parcel ID,
                                                // and all three coordinates equal to zero. On the
                                                // first popup, Yes copies the stored location in and
                                                // No saves the signal as it is.
                                                if (railsignalcomponent.Area.Code == "" && railsignalcomponent.SubArea.Code == "" && railsignalcomponent.District.Code == "" && railsignalcomponent.Location.Code == "" && railsignalcomponent.MapNumber == ""
                                                    && railsignalcomponent.Parcel.ParcelID == "" && railsignalcomponent.XCoordinate == 0 && railsignalcomponent.YCoordinate == 0 && railsignalcomponent.ZCoordinate == 0) {
                                                    allowUpdate = false;
                                                    result = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup.aspx", 600, 516, "Asset Location InfoViewer");
                                                }

                                                else if (railsignalcomponent.Area.Code == assetloc.Area && railsignalcomponent.SubArea.Code == assetloc.SubArea
                                                    && railsignalcomponent.District.Code == assetloc.District && railsignalcomponent.Location.Code == assetloc.Location
                                                    && railsignalcomponent.MapNumber == assetloc.MapNumber && railsignalcomponent.Parcel.ParcelID == assetloc.Parcel.ParcelID
                                                    && railsignalcomponent.XCoordinate == assetloc.XCoordinate && railsignalcomponent.YCoordinate == assetloc.YCoordinate
                                                    && railsignalcomponent.ZCoordinate == assetloc.ZCoordinate) {
                                                    // Every field already equals the stored location, so
                                                    // nothing needs confirming.
                                                    allowUpdate = true;
                                                }

                                                else {
                                                    // Partial or differing data opens the second popup.
                                                    // Its three buttons fill only the blank fields,
                                                    // overwrite all fields, or save as entered.
                                                    allowUpdate = false;
                                                    result = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", 530, 561, "Asset Location InfoViewer");
                                                }
                                            }
                                        } 
                                    }
                                } 
                            }
                        }
                    }

                    // When a popup was opened, result holds the OpenModalWindow result and no save
                    // happens now.
                    if (allowUpdate) {
                        result = this.DefaultUpdateRule();
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Handles the address popup's return value, whose first argument must be a boxed int; any
        /// other type throws on the cast, and an empty array throws on the index. It sets the
        /// signal's asset type to m_AssetType, loads the chosen address, and asks the signal
        /// whether a position is required there.
        /// </summary>
        public Result OnAddressPopupClosed(params object[] addrKeys) {

            Result result = Result.Success;
            bool bRequired = false;

            IRailSignal railsignalcomponent = (IRailSignal)this.CompList.GetByID(m_RAILSIGNAL);
            railsignalcomponent.AssetType.AssetType = m_AssetType;

            int addrKey = (int)addrKeys[0];

            //Get address component
            IAddress addrComp = (IAddress)ServerApplication.NewComponent(m_ADDRESSMoniker, this.CurrentUser);
            addrComp.AddressKey = addrKey;
            result += addrComp.LoadByKey();

            if (result.IsSuccess) {

                //Determines which fields are required
                result += railsignalcomponent.IsPositionRequired(addrComp, out bRequired);

                if (result.IsSuccess) {
                    // This runs only if both the address load and the position check succeeded, so
                    // a failure leaves EBPosition's Required state unchanged.
                    this.Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("EBPosition"), "Required", bRequired));
                }
            }

            return result;
        }

        #region Update Rule
        #region Default Update Rule
        /// <summary>
        /// Performs the save. When IsDuplicateID flags the unit ID, it shows a validation message
        /// on EBUnitID and saves nothing. Otherwise it reloads the asset location for the signal's
        /// current address and asset type and calls the base update rule. Base failures with codes
        /// 4610003 to 4610006 become localized position messages on EBPosition.
        /// </summary>
        public override Result DefaultUpdateRule() {
            Result result = Result.Success;

            try {
                result = ValidateChildApplets();
                if (result.IsSuccess && result.Severity == ResultSeverity.Information) {

                    IRailSignal railsignalcomponent = (IRailSignal)this.CompList.GetByID(m_RAILSIGNAL);

                    if (railsignalcomponent != null) {
                        if (IsDuplicateID(railsignalcomponent)) {
                            // In the duplicate case, result is reset to Success so that only the
                            // message string load is reported.
                            result = Result.Success;
                            String msg = "";
                            result += LoadLocalString(ref msg, "IDExists");
                            this.SetValidationMessage("EBUnitID", msg);
                        }

                        else {

                            IAssetLocation assetLocComponent = (IAssetLocation)this.CompList.GetByID("AssetLocation");
                            assetLocComponent.AssetType.AssetType = railsignalcomponent.AssetType.AssetType;
                            assetLocComponent.Address.AddressKey = railsignalcomponent.Address.AddressKey;
                            result = assetLocComponent.Load();

                            // A no-data location is cleared rather than carried forward; the base
                            // update result then replaces result in either case.
                            if (result.IsNoDataFound)
                                result = assetLocComponent.Clear();

                            result = base.DefaultUpdateRule();

                            if (result.HasFailed) {

                                String errorcode = NullDefault.StringDefault;
                                String pagemessage = NullDefault.StringDefault;

                                // Example: a failure with code 4610005 loads the local string
                                // "PositionIsOccupied" and shows it on EBPosition. A code outside
                                // these four leaves errorcode at its default, so no message is
                                // set.
                                switch (result.Code) {
                                case 4610003:
                                    errorcode = "NoPositionFound";
                                    break;
                                case 4610004:
                                    errorcode = "PositionExceedsMax";
                                    break;
                                case 4610005:
                                    errorcode = "PositionIsOccupied";
                                    break;
                                case 4610006:
                                    errorcode = "PositionNotValid";
                                    break;
                                }

                                if (errorcode != NullDefault.StringDefault) {
                                    result = LoadLocalString(ref pagemessage, errorcode);
                                    SetValidationMessage(GetDecoratedName("EBPosition"), pagemessage);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                OpenErrorBox(e);
            }

            return result;
        }
        #endregion
        #region Tabpage Update Rules

        /// <summary>
        /// Each tab rule fills the tab named by its first argument, which must be a string, with
        /// one user control under PagePath/Signal, using the viewer's source ID.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys) {

            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Signal/RSGLViewer_Location.ascx");
            return result;
        }

        public Result Rule_swpCabinet(params object[] keys) {

            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Signal/RSGLViewer_Cabinet.ascx");
            return result;
        }

        public Result Rule_swpAssociated(params object[] keys) {

            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Signal/RSGLViewer_Associated.ascx");
            // The associated tab also loads the safety message collection, and that result is
            // added to the fill result.
            result += this.LoadSafetyMessageCollection();
            return result;
        }

        public Result Rule_swpNamePlate(params object[] keys) {

            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Signal/RSGLViewer_NamePlate.ascx");
            return result;
        }

        public Result Rule_swpPerfInds(params object[] keys) {

            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Signal/RSGLViewer_PerfInds.ascx");
            return result;
        }

        public Result Rule_swpHistory(params object[] keys) {

            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Signal/RSGLViewer_History.ascx");
            return result;
        }

        public Result Rule_swpAttach(params object[] keys) {

            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Signal/RSGLViewer_Attachment.ascx");
            return result;
        }

        public Result Rule_swpComments(params object[] keys) {

            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Signal/RSGLViewer_Comments.ascx");
            return result;
        }
        #endregion
        #region OnAssetLocationInfoPopup Methods
        /// <summary>
        /// Copies the signal's location fields into the EBEquip* edit boxes of the second popup.
        /// Any box not found on the current page is skipped, and the coordinates are written as
        /// text with ToString.
        /// </summary>
        Result LoadData() {
            Result result = Result.Success;

            IRailSignal railsignalcomponent = (IRailSignal)this.CompList.GetByID(m_RAILSIGNAL);

            if (railsignalcomponent != null) {
                EditBox ebArea = (EditBox)FindControl("EBEquipArea");
                if (ebArea != null)
                    ebArea.Text = railsignalcomponent.Area.Code;

                EditBox ebSubArea = (EditBox)FindControl("EBEquipSubArea");
                if (ebSubArea != null)
                    ebSubArea.Text = railsignalcomponent.SubArea.Code;

                EditBox ebDistrict = (EditBox)FindControl("EBEquipDistrict");
                if (ebDistrict != null)
                    ebDistrict.Text = railsignalcomponent.District.Code;

                EditBox ebLocation = (EditBox)FindControl("EBEquipLocation");
                if (ebLocation != null)
                    ebLocation.Text = railsignalcomponent.Location.Code;

                EditBox ebMapNumber = (EditBox)FindControl("EBEquipMapNumber");
                if (ebMapNumber != null)
                    ebMapNumber.Text = railsignalcomponent.MapNumber;

                EditBox ebParcel = (EditBox)FindControl("EBEquipParcel");
                if (ebParcel != null)
                    ebParcel.Text = railsignalcomponent.Parcel.ParcelID;

                EditBox ebXCoord = (EditBox)FindControl("EBEquipXCoord");
                if (ebXCoord != null)
                    ebXCoord.Text = railsignalcomponent.XCoordinate.ToString();

                EditBox ebYCoord = (EditBox)FindControl("EBEquipYCoord");
                if (ebYCoord != null)
                    ebYCoord.Text = railsignalcomponent.YCoordinate.ToString();

                EditBox ebZCoord = (EditBox)FindControl("EBEquipZCoord");
                if (ebZCoord != null)
                    ebZCoord.Text = railsignalcomponent.ZCoordinate.ToString();
            }

            return result;

        }

        /// <summary>
        /// First popup buttons: No continues with a plain save, and Yes continues with
        /// UseDefaultLocationInformation.
        /// </summary>
        public Result OnAssetLocationInfoPopupNo() {
            return CloseModalView("DefaultUpdateRule");
        }

        public Result OnAssetLocationInfoPopupYes() {
            return CloseModalView("UseDefaultLocationInformation");
        }

        /// <summary>
        /// Overwrites every location field on the signal with the stored asset location, then
        /// saves. The parcel is copied by ParcelKey, while PreUpdateRule compares ParcelID. If
        /// either component is missing, the save still runs with whatever the signal holds.
        /// </summary>
        public Result UseDefaultLocationInformation()
        {
            Result result = Result.Success;

            IRailSignal railsignalcomponent = (IRailSignal)this.CompList.GetByID(m_RAILSIGNAL);
           
            IAssetLocation equipLocComponent = (IAssetLocation)this.CompList.GetByID("AssetLocation");

            if (railsignalcomponent != null && equipLocComponent != null)
            {
                railsignalcomponent.Area.Code = equipLocComponent.Area;
                railsignalcomponent.SubArea.Code = equipLocComponent.SubArea;
                railsignalcomponent.District.Code = equipLocComponent.District;
                railsignalcomponent.Location.Code = equipLocComponent.Location;
                railsignalcomponent.MapNumber = equipLocComponent.MapNumber;
                railsignalcomponent.Parcel.ParcelKey = equipLocComponent.Parcel.ParcelKey;
                railsignalcomponent.XCoordinate = equipLocComponent.XCoordinate;
                railsignalcomponent.YCoordinate = equipLocComponent.YCoordinate;
                railsignalcomponent.ZCoordinate = equipLocComponent.ZCoordinate;
            }

            result = this.DefaultUpdateRule();

            return result;
        }

        /// <summary>
        /// Fills only the blank fields of the signal from the stored location and keeps what the
        /// user entered; blank means an empty string or a zero coordinate. Example: with X = 0 and
        /// Y = 12, Y stays 12 and X is taken from the location. Unlike
        /// UseDefaultLocationInformation, nothing is saved if either component is missing.
        /// </summary>
        public Result UseEnteredLocationInformation()
        {
            Result result = Result.Success;

            IAssetLocation equipLocComponent = (IAssetLocation)this.CompList.GetByID("AssetLocation");
            if (equipLocComponent != null)
            {
                IRailSignal railsignalcomponent = (IRailSignal)this.CompList.GetByID(m_RAILSIGNAL);

                if (railsignalcomponent != null)
                {
                    if (railsignalcomponent.Area.Code == "")
                    {
                        railsignalcomponent.Area.Code = equipLocComponent.Area;
                    }

                    if (railsignalcomponent.SubArea.Code == "")
                    {
                        railsignalcomponent.SubArea.Code = equipLocComponent.SubArea;
                    }

                    if (railsignalcomponent.District.Code == "")
                    {
                        railsignalcomponent.District.Code = equipLocComponent.District;
                    }

                    if (railsignalcomponent.Location.Code == "")
                    {
                        railsignalcomponent.Location.Code = equipLocComponent.Location;
                    }

                    if (railsignalcomponent.MapNumber == "")
                    {
                        railsignalcomponent.MapNumber = equipLocComponent.MapNumber;
                    }

                    if (railsignalcomponent.Parcel.ParcelID == "")
                    {
                        railsignalcomponent.Parcel.ParcelKey = equipLocComponent.Parcel.ParcelKey;
                    }

                    if (railsignalcomponent.XCoordinate == 0)
                    {
                        railsignalcomponent.XCoordinate = equipLocComponent.XCoordinate;
                    }

                    if (railsignalcomponent.YCoordinate == 0)
                    {
                        railsignalcomponent.YCoordinate = equipLocComponent.YCoordinate;
                    }

                    if (railsignalcomponent.ZCoordinate == 0)
                    {
                        railsignalcomponent.ZCoordinate = equipLocComponent.ZCoordinate;
                    }

                    result = this.DefaultUpdateRule();
                }
            }

            return result;
        }

        /// <summary>
        /// Cancel closes the modal view with false instead of a method name.
        /// </summary>
        public override Result DefaultCancelRule()
        {
            return CloseModalView(false);
        }

        #endregion
        #region OnAssetLocationInfoPopup2 Methods
        /// <summary>
        /// Second popup buttons: 1 keeps the entered values and fills the blanks, 2 takes the
        /// stored location, and 3 saves as entered.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button1()
        {
            return CloseModalView("UseEnteredLocationInformation");
        }

        public Result OnAssetLocationInfoPopup2Button2()
        {
            return CloseModalView("UseDefaultLocationInformation");
        }

        public Result OnAssetLocationInfoPopup2Button3()
        {
            return CloseModalView("DefaultUpdateRule");
        }
        #endregion
        #endregion
        #endregion
    }
}
