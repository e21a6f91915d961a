/*
 * Shows an existing rail bridge in a tabbed info viewer and handles its updates. SetDefaultValues
 * registers a RailBridge component under "RailBridge"; InitView sets that component's AssetKey,
 * loads it and opens the viewer page, and InitialLoad then wires the tab pages and loads the
 * asset's data. The Rule_swp methods fill individual tabs with their user controls,
 * DefaultUpdateRule checks for a duplicate unit ID before the base update, and DeleteGridData
 * removes a link component from the grid's collection and then calls DeleteLinkComponent on a
 * freshly loaded copy.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;



namespace Welririx.AssetManagement.Railway
{
    public class RailBridgeInfoViewerApplet : AssetInfoViewerApplet
    {
        /// <summary>
        /// CompList ID shared by SetDefaultValues, InitView, InitialLoad, DefaultUpdateRule and
        /// DeleteGridData.
        /// </summary>
        private const string m_ASSET = "RailBridge";

        protected override string m_APP_CREATESERVINSP
        {
            get { return "Welririx.AssetManagement.Railway.RBRCreateServiceInspApplet"; }
        }

        protected override string m_APP_CREATECOMPINSP
        {
            get { return "Welririx.AssetManagement.Railway.RBRCreateComponentInspectionApplet"; }
        }

        protected override string m_APP_CREATEASSET
        {
            get { return "Welririx.AssetManagement.Railway.RailBridgeApplet"; }
        }
        protected override string m_PAGE_INFOVIEWER
        {
            get { return PagePath + "/Bridge/RailBridgeInfoViewer.aspx"; }
        }
        #region Event Handlers
        /// <summary>
        /// An exception from the base defaults or from creating the component is shown with
        /// OpenErrorBox instead of propagating; retval then holds the base result, or Success if
        /// the base call threw.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result retval = Result.Success;
            try
            {
                retval = base.SetDefaultValues();
                CompList.Add(
                    NewComponent("Welririx.AssetManagement.Railway.RailBridge", Context.CurrentUser),
                    m_ASSET);
            }
            catch (System.Exception e)
            {
                OpenErrorBox(e);
            }
            return retval;
        }


        /// <summary>
        /// InitInfoViewer runs before the load; then the registered bridge gets its AssetKey from
        /// objKey and LoadByKey fills it. The viewer window opens with this applet's Width and
        /// Height only if the load succeeded; otherwise a message box is shown and the failing
        /// result is returned.
        /// </summary>
        public override Result InitView(object objKey)
        {
            Result retval = Result.Success;
            try
            {
                InitInfoViewer(objKey, m_ASSET);
                int key = Converter.CastToInt(objKey);
                IRailBridge compRBRAsset = (IRailBridge)CompList.GetByID(m_ASSET);
                compRBRAsset.AssetKey = key;
                retval = compRBRAsset.LoadByKey();
                if (retval.IsSuccess)
                {
                    retval = OpenWindow(PagePath + "/Bridge/RailBridgeInfoViewer.aspx", Width, Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load Railway Bridge.");
                }
            }
            catch (System.Exception e)
            {
                OpenErrorBox(e);
            }
            return retval;

        }

        /// <summary>
        /// Each tab page in TPViewer gets this applet's InstanceId as its AppletId, and only the
        /// page whose Method is "Rule_swpLocation" has content loaded here; the other tabs get no
        /// content in this method. If TPViewer is not found the tab step is skipped.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result retval = Result.Success;
            TabPane mytab = (TabPane)FindControl("TPViewer");

            if (mytab != null)
            {
                foreach (TabPage page in mytab.Controls)
                {
                    page.AppletId = VContext.InstanceId;
                    
                    string cmdname = page.Method;
                    switch (cmdname)
                    {
                        #region Bridge
                        // Loads the same control as Rule_swpLocation, so the location tab is
                        // populated without that rule being called.
                        case "Rule_swpLocation":
                            retval = page.LoadContent(PagePath + "/Bridge/RBRViewer_Location.ascx");
                            break;

                        #endregion
                       
                    }
                }
            }

            // The asset data load uses the AssetKey set in InitView together with the rail bridge
            // asset type, and its result is added to the tab-loading result.
            IRailBridge compAsset = (IRailBridge)CompList.GetByID(m_ASSET);
            if (compAsset != null)
            {
                retval += InitialLoad(compAsset.AssetKey, (int)Welririx.AssetManagement.Framework.AwType.aw120RailBridge);
            }
            return retval;
        }


        /// <summary>
        /// Fills the same twenty-one unit-of-measure drop-downs as RailBridgeApplet, two with
        /// WEIGHT and nineteen with LENGTH units, before the base load for the given id; all
        /// results are combined into retval.
        /// </summary>
        protected override Result InitialLoad(string id)
        {

            Result retval = Result.Success;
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

            retval += base.InitialLoad(id);

            return retval;
        }
        #endregion
        #region Rules
        #region Default Update Rules
        /// <summary>
        /// Before the base update, IsDuplicateID checks the bridge's unit ID; a duplicate shows the
        /// localized "IDExists" message on EBUnitID and skips the update, returning the
        /// message-loading result. Without a registered component nothing is updated and Success is
        /// returned.
        /// </summary>
        public override Result DefaultUpdateRule()
        {
            Result retval = Result.Success;
            
            IRailBridge compAsset = (IRailBridge)CompList.GetByID(m_ASSET);
            if (compAsset != null)
            {
                if (IsDuplicateID(compAsset))
                {
                    retval = Result.Success;
                    string retMsg = "";

                    retval += LoadLocalString(ref retMsg, "IDExists");
                    SetValidationMessage("EBUnitID", retMsg);
                }
                else if (retval.IsSuccess)
                {
                    retval = base.DefaultUpdateRule();
                }

            }
            return retval;
        }

        #endregion

        #region Data Grid Functions

        /// <summary>
        /// Same grid deletion as RailBridgeApplet.DeleteGridData, with one extra step between
        /// removing the collection item and accepting the grid edits; it also handles only
        /// DeletedKeys[0] and reports a missing grid or collection as error 30135 or 30136.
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
                        // Compares ComponentType.Code with the deleted key as a string and stops
                        // at the first successful Remove.
                        if (oComp.ComponentType.Code == oKey.ToString())
                        {
                            retval = comps.Remove(component);
                            if (retval.IsSuccess)
                                break;
                        }
                    }
                    if (retval.IsSuccess)
                    {
                        // KLUDGE!  We're manually delete the component here (since it's not
                        // in an Asset collection).  This allows the collection to delete the
                        // appropriate RBR Components.
                        IRailBridge compAsset = (IRailBridge)CompList.GetByID(m_ASSET);
                        if (compAsset != null)
                        {
                            // A fresh link component is pointed at the bridge's Asset and the
                            // deleted code, then loaded; DeleteLinkComponent is called only when
                            // the load succeeds and finds data. Example: deleting key "7" loads
                            // the bridge's link component with code "7" and deletes it; if none is
                            // found, retval stays successful and the grid edits are still
                            // accepted.
                            IRBRLinkComponent oComp =(IRBRLinkComponent) NewComponent("Welririx.AssetManagement.Railway.RBRLinkComponent",  CurrentUser);
                            if (oComp != null)
                            {
                                oComp.Asset = compAsset.Asset;
                                oComp.ComponentType.Code = oKey.ToString();
                                retval = oComp.Load();
                                if (retval.IsSuccess && !retval.IsNoDataFound)
                                {
                                    retval = oComp.DeleteLinkComponent();
                                }
                            }
                        }
                    }                    
                    // The grid accepts edits and refreshes only while every earlier step
                    // succeeded, so a failed delete skips both calls.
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

        #region Tab Rules
        /// <summary>
        /// Each tab rule fills the tab named by VContext.SourceID with its user control under
        /// PagePath/Bridge; keys[0] must exist and be a string, or an exception is thrown before
        /// FillTab runs.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result retval = Result.Success;
            retval = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Bridge/RBRViewer_Location.ascx");
            return retval;
        }

        public Result Rule_swpStructural(params object[] keys)
        {
            Result retval = Result.Success;
            retval = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Bridge/RBRViewer_Structural.ascx");
            return retval;
        }

        public Result Rule_swpAssociated(params object[] keys)
        {
            Result retval = Result.Success;
            retval = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Bridge/RBRViewer_Associated.ascx");
            // The associated tab also loads the safety message collection, and that result is
            // added to the FillTab result.
            retval += LoadSafetyMessageCollection();
            return retval;
        }

        public Result Rule_swpGeometric(params object[] keys)
        {
            Result retval = Result.Success;
            retval = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Bridge/RBRViewer_Geometric.ascx");
            return retval;
        }

        public Result Rule_swpClassNav(params object[] keys)
        {
            Result retval = Result.Success;
            retval = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Bridge/RBRViewer_ClassNav.ascx");
            return retval;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result retval = Result.Success;
            retval = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Bridge/RBRViewer_Attachment.ascx");
            return retval;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result retval = Result.Success;
            retval = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Bridge/RBRViewer_Comments.ascx");
            return retval;
        }

        public Result Rule_swpComponents(params object[] keys)
        {
            Result retval = Result.Success;
            retval = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Bridge/RBRViewer_Components.ascx");
            return retval;
        }
        #endregion

        #endregion
        #endregion
    }
}
