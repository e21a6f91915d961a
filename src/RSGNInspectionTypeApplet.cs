/*
 * Adapts the generic inspection type applet to rail signs. m_AssetType picks the sign member of
 * GenericAsset, and the m_MON_ overrides give the rail sign type names for the inspection type,
 * index, observation and severity. The m_APP_ overrides name eight helper applets declared in this
 * namespace, and SetDefaultValues extends the base CompList setup with four rail sign entries.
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
	/// Summary description for RSGNInspectionTypeApplet.
	/// </summary>
	public class RSGNInspectionTypeApplet : AssetInspectionTypeApplet
	{
		protected override int m_AssetType
		{
			get
			{
				// The enum member is returned as its int value; RSGNLookupServiceInspApplet and
				// RSGNServiceInspIndexInfoApplet return the same value.
				return (int)GenericAsset.SIGN;
			}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObservation";
			}
		}

		protected override string  m_MON_SERVINSPTYPESEV
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObSeverity");
			}
		}

		protected override string  m_MON_SERVINSPTYPE
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionType");
			}
		}

		protected override string  m_MON_SERVINSPTYPENDX
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeIndex");
			}
		}

		protected override string  m_APP_SERVINSPINFO
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspTypeInfoApplet");
			}
		}

		/// <summary>
		/// m_APP_SERVINSPTYPEINFO names RSGNServInspTypeDetailApplet, while m_APP_SERVINSPINFO
		/// names RSGNServiceInspTypeInfoApplet. The property names do not follow the class names,
		/// so go by the value, not the name, when changing one.
		/// </summary>
		protected override string  m_APP_SERVINSPTYPEINFO
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServInspTypeDetailApplet");
			}
		}

		protected override string  m_APP_SERVINSPTYPENDXINFO
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspIndexInfoApplet");
			}
		}

		protected override string  m_APP_SERVINSPTYPEDETAIL
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceTypeDetailPageApplet");
			}
		}

		protected override string  m_APP_SERVINSPTYPEOBSINFO
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspTypeObsInfoApplet");
			}
		}

		protected override string  m_APP_SERVINSPTYPEOBSDETAIL
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspTypeObsDetailApplet");
			}
		}

		protected override string  m_APP_SERVINSPTYPESEVINFO
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspTypeObsSevInfoApplet");
			}
		}

		protected override string  m_APP_SERVINSPTYPECOMPINFO
		{
			get
			{
				return("Welririx.AssetManagement.Railway.RSGNServiceInspCompInfoApplet");
			}
		}

		/// <summary>
		/// Sets the CompList collections
		/// </summary>
		/// <returns>Result</returns>
		protected override Result SetDefaultValues()
		{
			Result	l_result = new Result();
			
			// The base CompList setup happens first. Three of the four entries reuse the type
			// names returned by the m_MON_ properties above; the component type entry has no
			// matching property here.
			l_result = base.SetDefaultValues();

			this.CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObservation","ServInspTypeObs");
			this.CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeObSeverity","ServInspTypeSev");
			this.CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionType","ServiceInspType");
			this.CompList.Add("Welririx.AssetManagement.Railway.RSGNServiceInspectionTypeComp","ServInspTypeComp");

			return l_result;
		}
	}
}
