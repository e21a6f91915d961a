/*
 * Code-behind for a page that swaps one rail signal for another. It declares controls for the
 * removed asset (ID, reading, service status, address, position, installed date and a zero-reading
 * check box) and for the installed asset (ID, reading, service status and a zero-reading check
 * box), plus the exchange date and a navigation bar. Apart from wiring the empty Page_Load handler
 * during initialization, it contains no logic.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Property;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Railway
{
  /// <summary>
  /// Summary description for RSIG_Exchange.
  /// </summary>
  public class ExchangeRailSignal : Welririx.UI.Web.Controls.Page
  {
    #region Declaration of controls.
    /// <summary>
    /// Each field name must match a control ID in the markup so that ASP.NET can assign the
    /// instance; a mismatch leaves the field null.
    /// </summary>
    protected Welririx.UI.Web.Controls.EditBox ebInstallableAssetId;
    protected Welririx.UI.Web.Controls.EditBox ebInstallableAssetReading;
    protected Welririx.UI.Web.Controls.CheckBox chkInstallableAssetZeroReading;
    protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
    protected Welririx.UI.Web.Controls.GroupArea ExchangeAssetInformationGroupArea;
    protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetId;
    protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetReading;
    protected Welririx.UI.Web.Controls.TextTemplate ttEstimateReading;
    protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetServiceStatus;
    protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetAddress;
    protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetPosition;
    protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
    protected Welririx.UI.Web.Controls.TextTemplate ttOldAssetRecordZeroReading;
    protected Welririx.UI.Web.Controls.CheckBox chkRemovableAssetZeroReading;
    protected Welririx.UI.Web.Controls.GroupArea ExchangeRemovedAssetGroupArea;
    protected Welririx.UI.Web.Controls.EditBox ebExchangeDate;
    protected Welririx.UI.Web.Controls.NavigationBar nbExchangeRailSignal;
    protected Welririx.UI.Web.Controls.EditBox ebInstallableServiceStatus;
    protected Welririx.UI.Web.Controls.GroupArea ExchangeInstalledAssetGroupArea;
    #endregion

    /// <summary>
    /// Empty handler attached to Load by InitializeComponent. Code added here also runs on
    /// postbacks unless it is guarded with IsPostBack.
    /// </summary>
    private void Page_Load(object sender, System.EventArgs e)
    {

    }

    #region Web Form Designer generated code
    /// <summary>
    /// Attaching the Load handler here, in the Init phase, is what makes Page_Load run, because
    /// Load comes later in the page life cycle.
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
