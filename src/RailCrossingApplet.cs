/*
 * Runs the wizard that creates a rail crossing asset. SetDefaultValues builds a RailCrossing
 * component and registers it in CompList under the "RailCrossing" key; the create step and the
 * finish rule later fetch it by that key. OnNextFromCreateAsset and FinishRule both use
 * DoesUnitIDExist to check that no stored crossing already has the entered ID before they advance
 * or save. On success, FinishRule adds the asset, updates associated assets and opens the status
 * applet, passing it the info viewer applet type.
 */
using System;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Railway
{

	public class RailCrossingApplet : AssetManagementApplet
	{
        /// <summary>
        /// The key under which the crossing is stored in and fetched from CompList. The lookup and
        /// the info viewer use the same "RailCrossing" string.
        /// </summary>
        protected override string m_ASSET
        {
            get { return "RailCrossing"; }
        }

	    public override string CreatePageURL
        {
            get { return PagePath + "/Crossing/CreateRailCrossingAsset.aspx";  }
        }
        
        public override string AddPageURL
        {
            get { return PagePath + "/Crossing/RailCrossingAdd.aspx"; }
        }

        /// <summary>
        /// Builds a separate crossing, sets only its ID and loads by that ID. The edited crossing
        /// in CompList is left untouched.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            //*** See if the component already exists ***//
            Result result = Result.Success;

            IRailCrossing crossing =
                NewComponent("Welririx.AssetManagement.Railway.RailCrossing") as IRailCrossing;
            crossing.ID = UnitID;
            result = crossing.LoadByID();

            // Only a no-data-found result counts as "free". For example, an unused ID returns
            // false, while any other load outcome, including another failure, returns true and is
            // treated as a duplicate.
            return !result.IsNoDataFound;
        }

        #region Rules

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The crossing is created only when the base defaults succeed. Otherwise the failing
            // result is returned and CompList gets no "RailCrossing" entry, so later GetByID calls
            // return null and the rules below skip their work.
            if (result.IsSuccess)
            {
                //--------------------------------------------------------//
                //--------------------------------------------------------//
                //#1
                //Create your business entities here
                //--------------------------------------------------------//
                //--------------------------------------------------------//

                IRailCrossing l_Crossing
                    = NewComponent("Welririx.AssetManagement.Railway.RailCrossing")
                    as IRailCrossing;

                l_Crossing.AutoLoad = false;
                l_Crossing.ProcessCollectionsRecursively = true;

                //--------------------------------------------------------//
                //--------------------------------------------------------//
                //#2 
                //Add component to the collection
                //if components are not added to the collection, they are not disposed
                //--------------------------------------------------------//
                CompList.Add(l_Crossing, m_ASSET);
            }

            return result;
        }
        protected override Result InitialLoad()
        {
            Result result = Result.Success;

            SetViewTabTitle(GetLocalString("CreateAssetTitle"));

            result += LoadUOMDropDownBox("ddbAreaSizeUnitOfMeasure", "AREA");

            result += base.InitialLoad(91);
            return result;
        }

        public override Result OnNextFromCreateAsset()
        {
            Result result = Result.Success;

            // If validation fails or no crossing is registered, Success is returned and the base
            // step is not called. The base step runs only for an ID that is not stored yet.
            if (ValidatePageControls() == true)
            {
                IRailCrossing crossing = CompList.GetByID(m_ASSET) as IRailCrossing;
                if (crossing != null)
                {
                    if (DoesUnitIDExist(crossing.ID))
                    {
                        // For a duplicate, the result is reset to Success, the IDExists text is
                        // shown against EBUnitID, and the base step is skipped.
                        result = Result.Success;

                        string message = "";
                        result += LoadLocalString(ref message, "IDExists");
                        SetValidationMessage("EBUnitID", message);
                    }
                    else
                    {
                        result = base.OnNextFromCreateAsset();
                    }
                }
            }
            return result;
        }

        public Result FinishRule()
        {
            Result result = Result.Success;
            try
            {
                if (ValidatePageControls() == true)
                {
                    // The save goes ahead only when the child applets validate successfully at
                    // Information severity. Any other severity stops here, and that result is
                    // returned.
                    result = ValidateChildApplets();
                    if (result.IsSuccess && result.Severity == ResultSeverity.Information)
                    {
                        IRailCrossing crossing = CompList.GetByID(m_ASSET) as IRailCrossing;
                        if (crossing != null)
                        {
                            //*** See if the component already exists ***//
                            if (DoesUnitIDExist(crossing.ID))
                            {
                                // At finish, a duplicate is reported in a message box instead of
                                // beside the field, and nothing is saved.
                                result = Result.Success;

                                string message = "";
                                result += LoadLocalString(ref message, "IDExists");
                                OpenMessageBox(message);
                            }
                            else
                            {
                                // UpdateAssocAssets uses the AssetKey read after AddAsset
                                // succeeds, so the add must come first. A failed add skips both
                                // the association update and the status screen.
                                result = crossing.AddAsset();
                                if (result.IsSuccess)
                                {
                                    result += UpdateAssocAssets(crossing.AssetKey);
                                }
                                if (result.IsSuccess)
                                {
                                    // In the same window, the applet first returns to the home
                                    // page; in a new window it stays. In both cases it then calls
                                    // the status applet with the key, the success message and the
                                    // ID, and passes the info viewer applet type and the same key.
                                    if (!IsNewWindow)
                                    {
                                        ReturnToHomePage();
                                    }

                                    int assetKey = crossing.AssetKey;
                                    string unitID = crossing.ID;
                                    string message = "";
                                    result += LoadLocalString(ref message, "SuccessAdded");

                                    CallChildApplet(
                                    	typeof (Welririx.AssetManagement.AssetManagementStatusApplet).ToString(),
                                        null, true, assetKey, message, unitID, 
                                        typeof (Welririx.AssetManagement.Railway.RailCrossingInfoViewerApplet).ToString(),
                                        assetKey);
                                    // IsClean is set only on this fully successful path.
                                    this.IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // An exception is shown in an error box, and the result as it stood before the
                // throw is returned.
                OpenErrorBox(e);
            }
            return result;
        }
        #endregion

    }
}
