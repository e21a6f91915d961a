using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// Info view applet responsible to show detailed rail appurtenance information.
    /// </summary>
    public class RailAppurtenanceInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
    {
        /// <summary>
        /// The asset used by the applet.
        /// </summary>
        private const string m_ASSET = "RailAppurtenance";

        /// <summary>
        /// Applets and pages are named by full type name or path strings; renaming a class or
        /// moving a page breaks these silently.
        /// </summary>
        protected override string m_APP_CREATESERVINSP { get { return "Welririx.AssetManagement.Railway.RAPPCreateServiceInspApplet"; } }
        protected override string m_APP_CREATEASSET { get { return "Welririx.AssetManagement.Railway.RailAppurtenanceApplet"; } }
        protected override string m_PAGE_INFOVIEWER { get { return this.PagePath + "/Appurtenance/RailAppurtenanceInfoViewer.aspx"; } }

        protected override Result SetDefaultValues()
        {
            Result retResult = Result.Success;
            try
            {
                // The base result is what is returned; if adding the component throws, the error
                // box is shown and that base result still comes back.
                retResult = base.SetDefaultValues();

                CompList.Add(NewComponent("Welririx.AssetManagement.Railway.RailAppurtenance", Context.CurrentUser), m_ASSET);
            }
            catch (Exception e)
            {
                this.OpenErrorBox(e);
            }
            return retResult;
        }

        /// <summary>
        /// Init applet to load Appurtenances and Location information
        /// </summary>
        /// <param name="objKey">Asset Key of the Base Asset</param>
        /// <returns>Result Component</returns>
        public override Result InitView(object objKey)
        {
            Result retResult = Result.Success;
            try
            {
                // objKey must convert to the integer asset key. The component under m_ASSET is
                // cast without a null check, so SetDefaultValues must have registered it.
                InitInfoViewer(objKey, m_ASSET);
                int AssetKey = Converter.CastToInt(objKey);
                IRailAppurtenance railAppurtenance = (IRailAppurtenance)CompList.GetByID(m_ASSET);
                railAppurtenance.AssetKey = AssetKey;
                retResult = railAppurtenance.LoadByKey();

                if (retResult.IsSuccess)
                {
                    // The viewer window opens only after the asset loads; otherwise a message box
                    // is shown and the failed result returned.
                    retResult = OpenWindow(
                        this.PagePath + "/Appurtenance/RailAppurtenanceInfoViewer.aspx",
                        Width, Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load Rail Appurtenance.");
                }
            }
            catch (Exception e)
            {
                this.OpenErrorBox(e);
            }
            return retResult;
        }

        /// <summary>
        /// Overriden InitialLoad method that generically load the TabPages of the Page
        /// </summary>
        /// <returns>Result Object</returns>
        protected override Result InitialLoad()
        {
            Result retResult = Result.Success;

            TabPane tabPane = (TabPane)FindControl("TPViewer");

            if (tabPane != null)
            {
                // Every child of TPViewer is cast to TabPage; any other child type throws
                // InvalidCastException.
                foreach (TabPage tabPage in tabPane.Controls)
                {
                    // Each tab is tied to this applet instance before any content is loaded.
                    tabPage.AppletId = VContext.InstanceId;
                    switch (tabPage.Method)
                    {
                        case "Rule_swpLocation":
                            // Only the Location tab is filled here; the other tabs are filled by
                            // their Rule_swp methods. This assignment replaces rather than adds to
                            // the result.
                            retResult = tabPage.LoadContent(this.PagePath + "/Appurtenance/RAPPViewer_Location.ascx");
                            break;
                    }
                }
            }

            IRailAppurtenance railAppurtenance = (IRailAppurtenance)CompList.GetByID(m_ASSET);
            if (railAppurtenance != null)
            {
                // The component load result is added to the tab result; it runs only if the asset
                // component is registered.
                retResult += InitialLoad(railAppurtenance.AssetKey, 90);
            }

            return retResult;
        }

        /// <summary>
        /// Overriden InitialLoad method that generically load the components of the Page
        /// </summary>
        /// <param name="id">Parameter to be passed to InitialLoad</param>
        /// <returns>Result Object</returns>
        protected override Result InitialLoad(string id)
        {
            Result retResult = Result.Success;

            // The UOM lists are filled before base.InitialLoad(id), and each result is
            // accumulated.
            retResult += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            retResult += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
            retResult += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
            retResult += LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
            retResult += LoadUOMDropDownBox("ddbAreaUOM", "AREA");

            retResult += base.InitialLoad(id);
            return retResult;
        }

        /// <summary>
        /// Update Rule.
        /// </summary>
        /// <returns>Result</returns>
        public override Result DefaultUpdateRule()
        {
            Result retResult = Result.Success;

            IRailAppurtenance railAppurtenance = (IRailAppurtenance)CompList.GetByID(m_ASSET);
            if (railAppurtenance != null)
            {
                // Check UnitID dup
                if (IsDuplicateID(railAppurtenance))
                {
                    retResult = Result.Success;
                    string idExists = "";
                    retResult += this.LoadLocalString(ref idExists, "IDExists");
                    this.SetValidationMessage("EBUnitID", idExists);
                }
                else if (retResult.IsSuccess)
                {
                    retResult = base.DefaultUpdateRule();
                }
            }

            return retResult;
        }

        /// <summary>
        ///  Rule defined for Location tab
        /// </summary>
        /// <param name="keys">Base Asset key</param>
        /// <returns>Result</returns>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result retResult = Result.Success;

            // keys[0] must be a string; an empty call or another type throws.
            retResult = FillTab(this.VContext.SourceID, (string)keys[0],
                this.PagePath + "/Appurtenance/RAPPViewer_Location.ascx");

            return retResult;
        }

        /// <summary>
        ///  Rule defined for tabbed pane, defining how content is filled into the Structural Tab
        /// </summary>
        /// <param name="keys">Base Asset key</param>
        /// <returns>Result</returns>
        public Result Rule_swpStructural(params object[] keys)
        {
            Result retResult = Result.Success;

            retResult = FillTab(this.VContext.SourceID, (string)keys[0],
                this.PagePath + "/Appurtenance/RAPPViewer_Structural.ascx");

            return retResult;
        }

        /// <summary>
        /// Rule defined for tabbed pane, defining how content is filled into the Associated Attributes Tab
        /// </summary>
        /// <param name="keys">Base Asset key</param>
        /// <returns>Result</returns>
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result retResult = Result.Success;

            // Tab paths must match the .ascx files under Appurtenance.
            retResult = FillTab(this.VContext.SourceID, (string)keys[0],
                this.PagePath + "/Appurtenance/RAPPViewer_Associated.ascx");
            // The Associated tab also loads the safety message collection, and its result is added
            // to the fill result.
            retResult += LoadSafetyMessageCollection();

            return retResult;
        }

        /// <summary>
        /// Rule defined for tabbed pane, defining how content is filled into the Attachments tab
        /// </summary>
        /// <param name="keys">Base Asset key</param>
        /// <returns>Result</returns>
        public Result Rule_swpAttach(params object[] keys)
        {
            Result retResult = Result.Success;

            retResult = FillTab(this.VContext.SourceID, (string)keys[0],
                this.PagePath + "/Appurtenance/RAPPViewer_Attachment.ascx");

            return retResult;
        }

        /// <summary>
        /// Rule defined for tabbed pane, defining how content is filled into the Comments tab
        /// </summary>
        /// <param name="keys">Base Asset key</param>
        /// <returns>Result</returns>
        public Result Rule_swpComments(params object[] keys)
        {
            Result retResult = Result.Success;

            retResult = FillTab(this.VContext.SourceID, (string)keys[0],
                this.PagePath + "/Appurtenance/RAPPViewer_Comments.ascx");

            return retResult;
        }
    } // end RailAppurtenanceInfoViewerApplet
} // end Welririx.AssetManagement.Railway
