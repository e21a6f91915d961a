/*
 * Drives creation of a Rail Appurtenance asset. SetDefaultValues registers a RailAppurtenance
 * component in CompList under "RailAppurtenance", and InitialLoad prepares the create page with
 * asset type 90 and the unit-of-measure drop-downs. OnNextFromCreateAsset and FinishRule both
 * fetch that component again and check its unit ID through DoesUnitIDExist, which loads a newly
 * created component by ID rather than the one being edited. When everything succeeds, FinishRule
 * adds the asset, updates its associated assets and opens a status applet that links to the info
 * viewer for the new key.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// Asset Management Applet with the Rail Appurtenance as the Gazetted Asset.
    /// </summary>
    public class RailAppurtenanceApplet : AssetManagementApplet
    {
        /// Gets the name of the asset used by the applet.
        protected override string m_ASSET { get { return "RailAppurtenance"; } }
        
        /// <summary>
        /// Gets the page of the create page.
        /// </summary>
        public override string CreatePageURL { get { return this.PagePath + "/Appurtenance/CreateRailAppurtenanceAsset.aspx"; } }
        
        /// <summary>
        /// Gets the page for add asset.
        /// </summary>
        public override string AddPageURL { get { return this.PagePath + "/Appurtenance/RailAppurtenanceAdd.aspx"; } }

        /// <summary>
        /// Determines if the asset already exists.
        /// </summary>
        /// <param name="UnitID">the unit ID of the rail appurtenance.</param>
        /// <returns>whether the unit ID exists already.</returns>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result retResult = Result.Success;

            IRailAppurtenance railAppurtenance = (IRailAppurtenance)NewComponent("Welririx.AssetManagement.Railway.RailAppurtenance");
            railAppurtenance.ID = UnitID;
            retResult = railAppurtenance.LoadByID();

            // Any result other than no-data-found counts as existing. For example, a row found for
            // the ID gives true and no row gives false, but a load that fails for another reason
            // also returns true and blocks the create.
            return !retResult.IsNoDataFound;
        }

        protected override Result SetDefaultValues()
        {
            Result retResult = base.SetDefaultValues();
            // The component is registered only when the base defaults succeed; otherwise the rules
            // below find null and skip their work.
            if (retResult.IsSuccess)
            {
                IRailAppurtenance railAppurtenance = (IRailAppurtenance)NewComponent("Welririx.AssetManagement.Railway.RailAppurtenance");
                railAppurtenance.AutoLoad = false;
                railAppurtenance.ProcessCollectionsRecursively = true;
                CompList.Add(railAppurtenance, m_ASSET);
            }
            return retResult;
        }

        /// <summary>
        /// Sets default fields and dropdown boxes of Create Asset apage.
        /// </summary>
        /// <returns>result</returns>
        protected override Result InitialLoad()
        {
            Result retResult = Result.Success;
            SetViewTabTitle(GetLocalString("CreateAssetTitle"));
            // The drop-downs are filled only if the base load for asset type 90 succeeds, and each
            // load's Result is added into retResult.
            retResult = base.InitialLoad(90);

            if (retResult.IsSuccess)
            {
                // Length, width, height and diameter all use the LENGTH unit list, while area uses
                // AREA.
                retResult += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
                retResult += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
                retResult += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
                retResult += LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
                retResult += LoadUOMDropDownBox("ddbAreaUOM", "AREA");
            }

            return retResult;
        }
        /// <summary>
        /// Next rule on CreateAsset page
        /// </summary>  
        /// <returns>Result</returns>
        public override Result OnNextFromCreateAsset()
        {
            Result result = Result.Success;

            // If page validation fails, the method returns Success without calling the base Next
            // step.
            if (ValidatePageControls())
            {
                IRailAppurtenance railAppurtenance = (IRailAppurtenance)CompList.GetByID(m_ASSET);
                if (railAppurtenance != null)
                {
                    if (DoesUnitIDExist(railAppurtenance.ID))
                    {
                        // Result is reset to Success, so a duplicate is reported only as a field
                        // message on EBUnitID and the base Next step is not run.
                        result = Result.Success;
                        string IDExistsMsg = "";
                        result += LoadLocalString(ref IDExistsMsg, "IDExists");
                        SetValidationMessage("EBUnitID", IDExistsMsg);
                    }
                    else
                    {
                        result = base.OnNextFromCreateAsset();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Finish rule to create a Rail Appurtenance asset.
        /// </summary>
        /// <returns>Result</returns>
        public Result FinishRule()
        {
            Result result = Result.Success;
            try
            {
                if (ValidatePageControls())
                {
                    result = ValidateChildApplets();
                    // Both tests are required: IsSuccess alone could let a result with a
                    // non-Success severity through, and the save proceeds only on a plain Success.
                    if (result.IsSuccess && result.Severity == ResultSeverity.Success)
                    {
                        IRailAppurtenance railAppurtenance = (IRailAppurtenance)CompList.GetByID(m_ASSET);
                        if (railAppurtenance != null)
                        {
                            // The unit ID is checked again at finish, not just at Next, and here a
                            // duplicate is shown in a message box instead of beside the field.
                            if (DoesUnitIDExist(railAppurtenance.ID))
                            {
                                result = Result.Success;
                                string IDExistsMsg = "";
                                result += LoadLocalString(ref IDExistsMsg, "IDExists");
                                OpenMessageBox(IDExistsMsg);
                            }
                            else
                            {
                                result = railAppurtenance.AddAsset();

                                if (result.IsSuccess)
                                {
                                    // Associated assets are updated with the key that AddAsset
                                    // assigned, so this step runs only after a successful add.
                                    result += UpdateAssocAssets(railAppurtenance.AssetKey);
                                }

                                if (result.IsSuccess)
                                {
                                    // The user is sent to the home page only when not working in a
                                    // new window; the status applet below opens in both cases.
                                    if (!IsNewWindow)
                                    {
                                        ReturnToHomePage();
                                    }

                                    int newKey = railAppurtenance.AssetKey;
                                    string id = railAppurtenance.ID;

                                    string addSuccessMsg = "";
                                    result += LoadLocalString(ref addSuccessMsg, "SuccessAdded");

                                    // Passes the new key, the success message and the unit ID to
                                    // the status applet, and names the info viewer applet with the
                                    // same key as its follow-up.
                                    CallChildApplet(
                                        "Welririx.AssetManagement.AssetManagementStatusApplet",
                                        null,
                                        true,
                                        newKey,
                                        addSuccessMsg,
                                        id,
                                        "Welririx.AssetManagement.Railway.RailAppurtenanceInfoViewerApplet",
                                        newKey);
                                    // The applet is marked clean only after a full success, so a
                                    // failed save keeps its unsaved state.
                                    IsClean = true;
                                }
                            } // DoesUnitIDExist
                        } // railAppurtenance != null
                    } // Validate Child Applets
                } // Validate Page Controls
            } // try
            catch (Exception ex)
            {
                // An exception is shown in an error box, and the method returns the last assigned
                // result, which is still Success if the exception came before any assignment.
                this.OpenErrorBox(ex);
            }
            return result;
        }
    } // end RailAppurtenanceApplet
} // end Welririx.AssetManagement.Railway
