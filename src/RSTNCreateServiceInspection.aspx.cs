namespace Welririx.AssetManagement.Railway
{
    using System;
    using System.Web;
    using System.Web.Security;
    using Welririx.UI.Web.Controls;
    

    /// <summary>
    /// Summary description for CreateServiceInspection.
    /// </summary>
    public class RSTNCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// ASP.NET fills these protected fields from controls with matching IDs in the page markup.
		/// A field renamed without its markup ID stays null.
		/// </summary>
		protected EditBox inspType;
		protected EditBox description;
		protected NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.Button saveButton;
		protected Welririx.UI.Web.Controls.Button button2;
		protected Welririx.UI.Web.Controls.Button closeButton;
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
		protected Welririx.UI.Web.Controls.Button infoButton;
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
		protected EditBox ebPlanKey;
		protected GroupBox InspTypeGroupBox;
		protected EditBox ebServiceRequest;

		/// <summary>
		/// This method is used to set the headertext of a page
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Page_Load(object sender, System.EventArgs e)
		{ 
			// This is the only work the page does itself. It runs on every request, postbacks
			// included, so the title is always set.
			HeaderTitle = "Create Service Inspection";
       		}


    #region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent is the only place Page_Load is attached to Load. Removing that
			// call leaves the header title unset. It runs before base.OnInit, as the designer
			// pattern expects.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);

		}

    #endregion
	}
}
