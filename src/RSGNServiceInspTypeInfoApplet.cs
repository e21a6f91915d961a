/*
 * Adapts the generic inspection type info applet to rail signs with the sign access group key and
 * path and the rail sign inspection type name. SetDefaultValues adds both the single type and its
 * collection to CompList after the base setup.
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
	/// Summary description for RSGNServiceInspTypeInfoApplet.
	/// </summary>
	public class RSGNServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		protected override int m_InspTypeParentAccessGroupKey
		{
			get
			{
				// The AccessGroupKeys member is returned as its int value.
				return (int)AccessGroupKeys.SignInspTypes;
			}
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				return("Asset Management/Railway/Sign/Inspections/");
			}
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.Railway.RSGNServiceInspectionType";
			}
		}

		protected override Result SetDefaultValues()
		{
			Result l_result = new Result();

			l_result = base.SetDefaultValues();
			// The single type and its collection go under separate keys, InspType and InspTypes.
			CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeCollection", "InspTypes");

			return l_result;
		}
	}
}
