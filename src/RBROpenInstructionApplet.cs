/*
 * Points the base open-instruction applet at the Rail Bridge service inspection type component by
 * returning its full type name.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{

    public class RBROpenInstructionApplet : AssetOpenInstructionApplet
    {
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Railway.RBRServiceInspectionType"; }
        }
    }
}
