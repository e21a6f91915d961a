/*
 * Code-behind for the signal Create Service Inspection page. It declares the page's controls as
 * protected fields and sets the header title on each load. OnInit wires Page_Load into the Load
 * event before the base initialisation runs. The fields are not read anywhere in this class.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
    public class RSGLCreateServiceInspection : Page
    {
        # region Variable Declarations
        /// <summary>
        /// Control fields for the inputs, buttons, grid columns and groups declared in the page
        /// markup. The code here reads none of them.
        /// </summary>
        protected EditBox inspType;
        protected EditBox description;
        protected NavigationBar NavigationBar1;
        protected Button saveButton;
        protected Button button2;
        protected Button closeButton;
        protected EditBox inspTypeEditBox;
        protected Button previous1Button;
        protected EditBox assetLengthEditBox;
        protected EditBox assetWidthEditBox;
        protected EditBox completedDateEditBox;
        protected EditBox completedByEditBox;
        protected EditBox crewEditBox;
        protected EditBox crewLeaderEditBox;
        protected EditBox expireDateEditBox;
        protected EditBox scheduledDateEditBox;
        protected EditBox startDateEditBox;
        protected GroupBox scheduleGroupBox;
        protected Button infoButton;
        protected GridColumn gridSampleKey;
        protected GridColumn gridUnitNumber;
        protected GridColumn gridDesc;
        protected GridColumn gridLength;
        protected GridColumn gridWidth;
        protected GridColumn gridArea;
        protected GroupBox CommentGroupBox;
        protected HTMLComments HTMLComments1;
        protected AssetControl ACAsset;
        protected DropDownBox ddbLengthUOM;
        protected DropDownBox ddbWidthUOM;
        protected AttachmentsCtl AttachmentsCtl1;
        protected EditBox ebUsageReading;
        protected EditBox ebPlanKey;
        protected GroupBox InspTypeGroupBox;
        protected EditBox ebServiceRequest;
        # endregion
        # region Control Events
        /// <summary>
        /// Runs on every request, postbacks included, so the title is reset each time.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
			this.HeaderTitle = "Create Service Inspection";
        }
        # endregion
        # region Web Form

        /// <summary>
        /// InitializeComponent attaches the Load handler before base.OnInit, so Page_Load is
        /// registered before the page moves on to its load stage.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
			this.Load += new System.EventHandler(this.Page_Load);
        }
        # endregion
    }
}
