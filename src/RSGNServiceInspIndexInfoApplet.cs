/*
 * Adapts the generic index info applet to rail signs. It reports the sign asset type, names the
 * rail sign index type and, after the base setup, registers a collection of those indexes in
 * CompList.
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
	/// Summary description for RSGNServiceInspIndexInfoApplet.
	/// </summary>
	public class RSGNServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		protected override int m_AssetType
		{
			get
			{
				return (int)GenericAsset.SIGN;
			}
		}
		protected override string m_MON_SERVINSPNDX
		{
			get
			{
				return "Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeIndex";
			}
		}
		/// <summary>
		/// Sets the CompList collections
		/// </summary>
		/// <returns>Result</returns>
		protected override Result SetDefaultValues()
		{
			Result	l_result = new Result();

			l_result = base.SetDefaultValues();

			// The collection type name is the m_MON_SERVINSPNDX value with Collection appended,
			// registered under the key InspIndexes.
			this.CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeIndexCollection","InspIndexes");
			
			return l_result;
		}
	}
}
