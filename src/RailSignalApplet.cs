/*
 * Wizard that creates a new rail signal. SetDefaultValues adds one empty signal component for the
 * create page to fill. OnNextFromCreateAsset refuses an ID already stored before moving on.
 * FinishRule checks the ID again, adds the asset and its associated assets, and opens the status
 * applet with the signal's info viewer.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    public class RailSignalApplet : AssetManagementApplet
    {
        protected override string m_ASSET
        {
            get { return "RailSignal"; }
        }

        public override string CreatePageURL
        {
            get { return PagePath + "/Signal/CreateRailSignalAsset.aspx"; }
        }

        public override string AddPageURL
        {
            get { return PagePath + "/Signal/RailSignalAdd.aspx"; }
        }

        /// <summary>
        /// Returns true when a signal with this ID is stored. Any result other than no data found,
        /// an error included, counts as existing. A fresh component is used, so the one being
        /// created is left untouched.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result oResult = Result.Success;
            IRailSignal compRSGLAsset = (IRailSignal)NewComponent("Welririx.AssetManagement.Railway.RailSignal");
            compRSGLAsset.ID = UnitID;
            oResult = compRSGLAsset.LoadByID();
            return !(oResult.IsNoDataFound);
        }

        #region Event Function
        protected override Result SetDefaultValues()
        {
            Result retval = base.SetDefaultValues();
            if (retval.IsSuccess)
            {
                IRailSignal compAsset = (IRailSignal)NewComponent("Welririx.AssetManagement.Railway.RailSignal");
                compAsset.AutoLoad = false;
                compAsset.ProcessCollectionsRecursively = true;
                CompList.Add(compAsset, m_ASSET);
            }
            return retval;
        }

        protected override Result InitialLoad()
        {
            Result retval = Result.Success;
            SetViewTabTitle(GetLocalString("CreateAssetTitle"));
            // 93 is the asset type of a rail signal.
            retval = base.InitialLoad(93);
            if (retval.IsSuccess)
            {
                // Both unit lists hold the units of the TIME class.
                retval += LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
                retval += LoadUOMDropDownBox("ddbMtbfUOM", "TIME");
            }
            return retval;
        }

        public override Result OnNextFromCreateAsset()
        {
            Result retval = Result.Success;
            if (ValidatePageControls())
            {
                IRailSignal compAsset = (IRailSignal)CompList.GetByID(m_ASSET);
                if (compAsset != null)
                {
                    // A duplicate ID puts a message at the unit ID field and returns success
                    // without calling the base step, so the wizard does not move on.
                    if (DoesUnitIDExist(compAsset.ID))
                    {
                        retval = Result.Success;
                        string retMsg = "";

                        retval += LoadLocalString(ref retMsg, "IDExists");
                        SetValidationMessage("EBUnitID", retMsg);
                    }
                    else
                    {
                        retval = base.OnNextFromCreateAsset();
                    }
                }
            }
            return retval;
        }

        public Result FinishRule()
        {
            Result retval = Result.Success;
            try
            {
                if (ValidatePageControls())
                {
                    retval = ValidateChildApplets();
                    // Severity is checked too, so a result that succeeded with a warning still
                    // stops the finish.
                    if (retval.IsSuccess && retval.Severity == ResultSeverity.Success)
                    {
                        IRailSignal compAsset = (IRailSignal)CompList.GetByID(m_ASSET);
                        if (compAsset != null)
                        {
                            // Checked again here because the first check ran on an earlier
                            // request; at this step a duplicate shows a message box rather than a
                            // field message.
                            if (DoesUnitIDExist(compAsset.ID))
                            {
                                retval = Result.Success;
                                string retMsg = "";

                                retval += LoadLocalString(ref retMsg, "IDExists");
                                OpenMessageBox(retMsg);
                            }
                            else
                            {
                                // Associated assets are updated only after the add succeeds, since
                                // they are given the signal's asset key.
                                retval = compAsset.AddAsset();
                                if (retval.IsSuccess)
                                {
                                    retval += UpdateAssocAssets(compAsset.AssetKey);
                                }
                                if (retval.IsSuccess)
                                {
                                    // Home is set as the next page before the status applet is
                                    // created, so any page that applet navigates to replaces it.
                                    if (!IsNewWindow)
                                        ReturnToHomePage();

                                    int assetKey = compAsset.AssetKey;
                                    string unitID = compAsset.ID;
                                    string retMsg2 = "";
                                    retval += LoadLocalString(ref retMsg2, "SuccessAdded");
                                    // The arguments reach the status applet's InitView by
                                    // reflection, which picks an overload whose parameter count
                                    // and types match; this call's result is not added to retval.
                                    CallChildApplet(
                                            "Welririx.AssetManagement.AssetManagementStatusApplet",
                                            null,
                                            true,
                                            assetKey,
                                            retMsg2,
                                            unitID,
                                            "Welririx.AssetManagement.Railway.RailSignalInfoViewerApplet",
                                            assetKey);

                                    IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any exception is shown in an error box, and retval keeps the value it had before
                // the throw.
                OpenErrorBox(e);
            }
            return retval;
        }

        #endregion
    }
}
