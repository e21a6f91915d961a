/*
 * Gives the generic instruction applet a rail sign type name; the property called m_MON_SERVINSP
 * returns the service inspection type name, not the service inspection one.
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
	/// Summary description for RSGNOpenInstructionApplet.
	/// </summary>
	public class RSGNOpenInstructionApplet:AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP{get{ return("Welririx.AssetManagement.Railway.RSGNServiceInspectionType");}}
	}
}
