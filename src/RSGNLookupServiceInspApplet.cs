/*
 * Adapts the generic service inspection lookup to rail signs. It points to the sign lookup
 * control, reports the sign asset type and deletes an inspection by its key.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.UI.Web.Controls;
namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Summary description for RSGNLookupServiceInspApplet.
	/// </summary>
	public class RSGNLookupServiceInspApplet : LookupServiceInspApplet
	{
		#region Protected Properties
		protected override string PageUrl
		{
			get
			{
				return (base.PagePath + "/Sign/RSGNLookupServiceInsp.ascx");
			}
		}

		protected override int m_AssetType
		{
			get
			{
				return (int)GenericAsset.SIGN;
			}
		}

		protected override Result DeleteInspection(int InspKey)
		{
			Result	l_result = Result.Success;
			IRSGNServiceInspection	l_component = (IRSGNServiceInspection) NewComponent ("Welririx.AssetManagement.Railway.RSGNServiceInspection", this.CurrentUser);
			l_component.InspectionNumber = InspKey;
			l_result = l_component.LoadByKey();
			// Delete is attempted only after a load that succeeded and found a row. For a key with
			// no row, the load Result flagged as no data found is returned and nothing is deleted.
			if (l_result.IsSuccess && !l_result.IsNoDataFound)
			{
				l_result = l_component.Delete();
			}
			return l_result;
		}
		#endregion
	}
}
