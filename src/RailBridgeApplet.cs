/*
 * Drives the creation of a rail bridge asset: it registers a RailBridge component, fills the
 * unit-of-measure drop-downs, checks that the entered unit ID is not already used, then adds the
 * asset and opens a status applet. The component stored in CompList under m_ASSET ("RailBridge")
 * is the shared state each step reads back with GetByID. OnNextFromCreateAsset and FinishRule both
 * run the same duplicate-ID check through DoesUnitIDExist, which loads a separate component by ID.
 * DeleteGridData removes a link component from a grid-bound collection by its component type code.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    public class RailBridgeApplet : AssetManagementApplet
    {
        /// <summary>
        /// CompList ID of the bridge component created in SetDefaultValues and read back by
        /// OnNextFromCreateAsset and FinishRule.
        /// </summary>
        protected override string m_ASSET
        {
            get { return "RailBridge"; }
        }

        public override string CreatePageURL
        {
            get { return PagePath + "/Bridge/CreateRailBridgeAsset.aspx"; }
        }

        public override string AddPageURL
        {
            get { return PagePath + "/Bridge/RailBridgeAdd.aspx"; }
        }

        /// <summary>
        /// Loads a separate RailBridge component by the given ID and returns true unless the load
        /// result is no-data-found, so every other load outcome, a failed load included, counts as
        /// the ID existing.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result oResult = Result.Success;
            IRailBridge compRBRAsset = (IRailBridge)NewComponent("Welririx.AssetManagement.Railway.RailBridge");
            compRBRAsset.ID = UnitID;
            oResult = compRBRAsset.LoadByID();
            return !(oResult.IsNoDataFound);
        }

        /// <summary>
        /// Each source link component is copied by creating a new RBRLinkComponent and copying only
        /// its ComponentType.Code; the base DuplicateCollections runs afterwards, and every Add
        /// result and the base result are accumulated into retval.
        /// </summary>
        protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
        {
            Result retval = Result.Success;
            foreach (IRBRLinkComponent component in oSrcAsset.RBRLinkComponents)
            {
                IRBRLinkComponent oComp = (IRBRLinkComponent)NewComponent("Welririx.AssetManagement.Railway.RBRLinkComponent");
                oComp.ComponentType.Code = component.ComponentType.Code;
                retval += oDestAsset.RBRLinkComponents.Add(oComp);
            }
           
            retval += base.DuplicateCollections(oDestAsset, oSrcAsset);

            return retval;
            
        }

        #region Event Function
        /// <summary>
        /// The bridge component is registered only when the base defaults succeeded; AutoLoad is
        /// turned off and ProcessCollectionsRecursively on before it is added under m_ASSET.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result retval = base.SetDefaultValues();
            if (retval.IsSuccess)
            {
                IRailBridge compAsset = (IRailBridge)NewComponent("Welririx.AssetManagement.Railway.RailBridge");
                compAsset.AutoLoad = false;
                compAsset.ProcessCollectionsRecursively = true;
                CompList.Add(compAsset, m_ASSET);
            }
            return retval;
        }

        /// <summary>
        /// Sets the tab title from the "CreateAssetTitle" local string, runs the base load for the
        /// rail bridge asset type, and fills the drop-downs only if that load succeeded.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result retval = Result.Success;
            SetViewTabTitle(GetLocalString("CreateAssetTitle"));
            retval = base.InitialLoad((int)Welririx.AssetManagement.Framework.AwType.aw120RailBridge);
            if (retval.IsSuccess)
            {
                // Two drop-downs take WEIGHT units and the other nineteen take LENGTH units; the
                // first argument names the control as written, and each result is combined into
                // retval.
                retval += LoadUOMDropDownBox("ddbSteelWeightUOM", "WEIGHT");
                retval += LoadUOMDropDownBox("ddbDetourDistanceUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbWeightLimitUOM", "WEIGHT");
                retval += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbSpanUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbRoadwayWidthUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbApproachRoadwayWidthUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbSidewalkWidthLeft", "LENGTH");
                retval += LoadUOMDropDownBox("SidewalkWidthRightUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbDeckWidthUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbVerticalClearanceOverUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbDefenseVerticalClearnceOverUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbDefenseVerticalClearnceUnderUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbTotalHorizontalClearanceOverUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbTotalHorizontalClearanceUnder", "LENGTH");
                retval += LoadUOMDropDownBox("ddbVerticalClearanceUnderUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbLateralUnderclearanceLeftUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbLateralUnderclearanceRightUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbHorizontalClearanceUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbMinimumVerticalClearanceUOM", "LENGTH");
                retval += LoadUOMDropDownBox("ddbMinimumVerticalClearanceLiftUOM", "LENGTH");


            }
            return retval;
        }

        /// <summary>
        /// Advances past the create step only when page validation passes, the bridge component is
        /// registered and its ID is unused. A duplicate ID puts the localized "IDExists" message on
        /// the EBUnitID field without calling the base; failed validation or a missing component
        /// returns Success without advancing.
        /// </summary>
        public override Result OnNextFromCreateAsset()
        {
            Result retval = Result.Success;
            if (ValidatePageControls())
            {
                IRailBridge compAsset = (IRailBridge)CompList.GetByID(m_ASSET);
                if (compAsset != null)
                {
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

        /// <summary>
        /// Saves the new bridge: page controls, then child applets, then the duplicate-ID check
        /// must pass before AddAsset runs. Any exception is shown with OpenErrorBox, and retval
        /// keeps the value it had when the exception was thrown.
        /// </summary>
        public Result FinishRule()
        {
            
            Result retval = Result.Success;
            try
            {
                if (ValidatePageControls())
                {
                    retval = ValidateChildApplets();
                    // Needs both IsSuccess and a severity of exactly Success, so a child-applet
                    // result with any other severity stops the save even when IsSuccess is true.
                    if (retval.IsSuccess && retval.Severity == ResultSeverity.Success)
                    {
                        IRailBridge compAsset = (IRailBridge)CompList.GetByID(m_ASSET);
                        if (compAsset != null)
                        {
                            if (DoesUnitIDExist(compAsset.ID))
                            {
                                retval = Result.Success;
                                string retMsg = "";

                                retval += LoadLocalString(ref retMsg, "IDExists");
                                OpenMessageBox(retMsg);
                            }
                            else
                            {
                                // UpdateAssocAssets runs only after a successful AddAsset and
                                // receives the component's AssetKey as it stands after the add.
                                retval = compAsset.AddAsset();
                                if (retval.IsSuccess)
                                {
                                    retval += UpdateAssocAssets(compAsset.AssetKey);
                                }
                                if (retval.IsSuccess)
                                {
                                    // Outside a new window the applet returns to the home page
                                    // first; execution still continues into the status applet call
                                    // below.
                                    if (!IsNewWindow)
                                        ReturnToHomePage();

                                    int assetKey = compAsset.AssetKey;
                                    string unitID = compAsset.ID;
                                    string retMsg2 = "";
                                    retval += LoadLocalString(ref retMsg2, "SuccessAdded");
                                    // The status applet receives the new asset key and unit ID,
                                    // the localized "SuccessAdded" message and the info viewer
                                    // applet type name, with the asset key passed a second time.
                                    CallChildApplet(
                                            "Welririx.AssetManagement.AssetManagementStatusApplet",
                                            null,
                                            true,
                                            assetKey,
                                            retMsg2, 
                                            unitID,
                                            "Welririx.AssetManagement.Railway.RailBridgeInfoViewerApplet",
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
                OpenErrorBox(e);
            }
            return retval;
        }

        #endregion

        #region Data Grid Functions

        /// <summary>
        /// Deletes one row from a grid bound to a collection of link components: the grid state
        /// comes from VContext.SourceID, its Bind path gives the collection, and the first deleted
        /// key is matched against each item's ComponentType.Code. Only DeletedKeys[0] is handled,
        /// so at least one key must be present. After a successful removal, edits are accepted and
        /// the grid refreshes; a missing grid or collection returns error result 30135 or 30136.
        /// </summary>
        public Result DeleteGridData()
        {
            Result retval = Result.Success;

            #region Get the Grid and Component Objects

            GridState gridState = GetControlValue(VContext.SourceID) as GridState;
            bool bAcceptEdits = true;
            if (gridState != null)
            {
                ComponentCollection comps =
                  GetComponentProperty(gridState.Bind) as ComponentCollection;
                if (comps != null)
                {
                    // find the item with the specified key
                    object oKey = gridState.DeletedKeys[0];
                    // Remove that item from the collection
                    foreach (IComponent component in comps)
                    {
                        IRBRLinkComponent oComp = component as IRBRLinkComponent;
                        // The key is compared as a string, e.g. a deleted key of 5 matches a
                        // component whose code is "5"; the loop stops at the first successful
                        // Remove.
                        if (oComp.ComponentType.Code == oKey.ToString())
                        {
                            retval = comps.Remove(component);
                            if (retval.IsSuccess)
                                break;
                        }
                    }
                    if (retval.IsSuccess)
                    {
                        // accept the marked for deletion items
                        if (bAcceptEdits)
                        {
                            retval = gridState.AcceptEdits();
                        }
                    }
                    // Inform the Grid that it needs to refresh.
                    if (retval.IsSuccess)
                    {
                        retval = gridState.Refresh(true);
                    }
                }
                else
                {
                    retval = new Result(30136, ResultSeverity.Error,
                      "Could not find component collection " + gridState.Bind);
                }
            }
            else
            {
                retval = new Result(30135, ResultSeverity.Error,
                  "Could not find grid " + VContext.SourceID);
            }
            #endregion

            return retval;
        }
        #endregion
    }
}
