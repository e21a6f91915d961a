/*
 * Shows a saved rail crossing in a tabbed info viewer. SetDefaultValues registers a RailCrossing
 * component in CompList under "RailCrossing". InitView must run after it, because InitView fetches
 * that component, loads it by asset key and only then opens the viewer page. InitialLoad gives
 * each tab page this applet's instance ID, loads the location tab's content and loads the
 * crossing's data. Each Rule_swp method fills one tab from its XINGViewer control, and
 * DefaultUpdateRule blocks an update when the crossing's ID is a duplicate.
 */
using System;
using Welririx.UI.Web.Controls;
using Welririx.UI;
using Welririx.UI.Web;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Railway
{
    public class RailCrossingInfoViewerApplet : AssetInfoViewerApplet
    {
        #region Private Constants

        protected override string m_APP_CREATESERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Railway.XINGCreateServiceInspApplet";
            }
        }

        protected override string m_APP_CREATEASSET
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RailCrossingApplet";
            }
        }

        #endregion

        #region Protected Rules
        private const string m_ASSET = "RailCrossing";

        protected override string m_PAGE_INFOVIEWER
        {
            get
            {
                return PagePath + "/Crossing/RailCrossingInfoViewer.aspx";
            }
        }

        /// <summary>
        /// Exceptions are shown in an error box instead of being thrown on. The returned result is
        /// whatever the base call set before the throw.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = Result.Success;
            try
            {
                result = base.SetDefaultValues();
                CompList.Add(NewComponent("Welririx.AssetManagement.Railway.RailCrossing",
                                          Context.CurrentUser), m_ASSET);
            }
            catch (Exception e)
            { OpenErrorBox(e); }
            return result;
        }

        public override Result InitView(object objKey)
        {
            Result result = Result.Success;

            try
            {
                // objKey is treated as the crossing's AssetKey and is cast to an int after
                // InitInfoViewer runs.
                InitInfoViewer(objKey, m_ASSET);

                int l_Assetkey =
                    Welririx.Core.Converter.CastToInt(objKey);

                // If no crossing is registered, setting AssetKey throws, and the catch below shows
                // the error box.
                IRailCrossing l_Crossing =
                    (IRailCrossing) CompList.GetByID(m_ASSET);
					
                l_Crossing.AssetKey = l_Assetkey;
                result = l_Crossing.LoadByKey();
                // The viewer window opens only after the crossing loads. On failure, a message box
                // is shown and the failing load result is returned.
                if(result.IsSuccess)
                {
                    result = OpenWindow(PagePath + "/Crossing/RailCrossingInfoViewer.aspx", Width, Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load Rail Crossing.");
                }
                
            }
            catch (Exception e)
            { OpenErrorBox(e); }

            return result;
        }
        protected override Result InitialLoad()
        {
            Result result = Result.Success;

            // If TPViewer is not found, the tab setup is skipped, but the crossing data below is
            // still loaded.
            TabPane TPViewer = (TabPane)FindControl("TPViewer");
            if (TPViewer != null)
            {
                foreach (TabPage tabPage in TPViewer.Controls)
                {
                    // Every tab page gets this applet's instance ID. Only the page whose Method is
                    // "Rule_swpLocation" has its content loaded here; the others are left empty.
                    tabPage.AppletId = VContext.InstanceId;

                    switch (tabPage.Method)
                    {
                        case "Rule_swpLocation":
                            // The location result is assigned, not added, so it replaces the
                            // starting Success. The crossing load result is then added to it.
                            result = tabPage.LoadContent(PagePath +
                                                         "/Crossing/XINGViewer_Location.ascx");
                            break;
                        default:
                            break;
                    }

                }

            }


            IRailCrossing l_Crossing
                = CompList.GetByID(m_ASSET) as IRailCrossing;
            if (l_Crossing != null)
            {
                // Runs only when a crossing is registered, using the AssetKey that InitView set.
                result += InitialLoad(l_Crossing.AssetKey, 91);
            }

            return result;
        }

         /// <summary>
         /// Loads the AREA units into the area drop-down before the base load by ID.
         /// </summary>
         protected override Result InitialLoad(string id)
        {
            Result result = Result.Success;

            result += LoadUOMDropDownBox("ddbAreaSizeUnitOfMeasure", "AREA");

            result += base.InitialLoad(id);
            return result;
        }

        public override Result DefaultUpdateRule()
        {
            Result result = Result.Success;
            IRailCrossing crossing = CompList.GetByID(m_ASSET) as IRailCrossing;

            if (crossing != null)
            {

                // The duplicate check runs before the base update. A duplicate puts the IDExists
                // text on EBUnitID and skips the update.
                if (IsDuplicateID(crossing))
                {
                    result = Result.Success;

                    string message = "";
                    result += LoadLocalString(ref message, "IDExists");
                    SetValidationMessage("EBUnitID", message);
                }
                else if (result.IsSuccess)
                {
                    result = base.DefaultUpdateRule();
                }
            }
            // If no crossing is registered, nothing is updated and Success is returned.
            return result;
        }




        /// <summary>
        /// Each rule passes VContext.SourceID, the first key and the tab's control path to FillTab.
        /// An empty keys array throws IndexOutOfRangeException, and a non-string first key throws
        /// InvalidCastException.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0],
                             PagePath + "/Crossing/XINGViewer_Location.ascx");
            return result;
        }

        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0],
                             PagePath + "/Crossing/XINGViewer_Associated.ascx");
            // Only the associated tab also loads the safety message collection after it is filled.
            // Both results are combined.
            result += LoadSafetyMessageCollection();
            return result;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0],
                             PagePath + "/Crossing/XINGViewer_Attachment.ascx");
            return result;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0],
                             PagePath + "/Crossing/XINGViewer_Comments.ascx");
            return result;
        }

        #endregion
    }
}
