/*
 * Code-behind for the structural tab of a rail segment viewer. It declares controls for the from
 * and to references, classification, length, subgrade strength, grade, base type and depth, high
 * and low elevations, annual growth, freight traffic, load limit, and design and measured volume
 * with a measure date, many paired with unit-of-measure dropdowns. It has no logic; Page_Load is
 * empty and only attached to Load during initialization.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
  /// <summary>
  /// Summary description for RSEGViewer_Structural.
  /// </summary>
  public class RSEGViewer_Structural : System.Web.UI.UserControl
  {
    // EditBoxes
    protected Welririx.UI.Web.Controls.EditBox EBFromReference;
    /// <summary>
    /// Field names must equal the markup control IDs. ASP.NET assigns each instance, and a renamed
    /// or removed markup control leaves its field null.
    /// </summary>
    protected Welririx.UI.Web.Controls.EditBox EBToReference;
    protected Welririx.UI.Web.Controls.EditBox EBClassification;
    protected Welririx.UI.Web.Controls.EditBox EBLength;
    protected Welririx.UI.Web.Controls.EditBox EBSubgradeStrength;
    protected Welririx.UI.Web.Controls.EditBox EBGrade;
    protected Welririx.UI.Web.Controls.EditBox EBBaseType;
    protected Welririx.UI.Web.Controls.EditBox EBBaseDepth;
    protected Welririx.UI.Web.Controls.EditBox EBHighElevation;
    protected Welririx.UI.Web.Controls.EditBox EBLowElevation;
    protected Welririx.UI.Web.Controls.EditBox EBAnnualGrowth;
    // Dropdowns
    protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
    protected Welririx.UI.Web.Controls.DropDownBox ddbBaseDepthUOM;
    protected Welririx.UI.Web.Controls.DropDownBox ddbHighElevationUOM;
    protected Welririx.UI.Web.Controls.DropDownBox ddbLowElevationUOM;
    protected Welririx.UI.Web.Controls.DropDownBox ddbFromReferenceUOM;
    /// <summary>
    /// EditBoxes and DropDownBoxes are mixed from here on. Binding depends only on each field's
    /// type and name matching the markup control, not on the order of declaration.
    /// </summary>
    protected Welririx.UI.Web.Controls.EditBox EBFreightTraffic;
    protected Welririx.UI.Web.Controls.EditBox ebLoadLimit;
    protected Welririx.UI.Web.Controls.DropDownBox ddbLoadLimitUOM;
    protected Welririx.UI.Web.Controls.EditBox EBDesignVolume;
    protected Welririx.UI.Web.Controls.DropDownBox ddbDVolumeUOM;
    protected Welririx.UI.Web.Controls.EditBox ebMeasureVolume;
    protected Welririx.UI.Web.Controls.DropDownBox ddbMVolumeUOM;
    protected Welririx.UI.Web.Controls.EditBox ebMeasureDate;
    protected Welririx.UI.Web.Controls.DropDownBox ddbToReferenceUOM;

    /// <summary>
    /// Empty handler; it runs on each request, including postbacks.
    /// </summary>
    private void Page_Load(object sender, System.EventArgs e)
    {
    }

    #region Web Form Designer generated code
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
