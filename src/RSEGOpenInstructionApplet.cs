/*
 * Rail segment form of the open-instruction applet. Its one override gives the base class the
 * fully qualified name of the rail segment service inspection type.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.Core.Business;


namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Summary description for RSEGOpenInstructionApplet.
	/// </summary>
	public class RSEGOpenInstructionApplet : AssetOpenInstructionApplet
	{
		protected override string 
			m_MON_SERVINSP { get { return "Welririx.AssetManagement.Railway.RSEGServiceInspectionType"; } }
	}
}
