/*
 * Rail segment form of the service-detail page-select applet. It supplies a fully qualified type
 * name through m_MONIKER and a bind name through m_BIND.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGServiceDetailPageSelect.
	/// </summary>
	public class RSEGServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet 
	{
		#region Private attributes

		protected override string m_MONIKER {
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionDetail";}
		}

		/// <summary>
		/// Matches the last part of the type name returned by m_MONIKER.
		/// </summary>
		protected override string m_BIND  		{
			get {return "RSEGServiceInspectionDetail";}
		}
		#endregion Private attributes
	}
}
