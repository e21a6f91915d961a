/*
 * Points the open-instruction applet at the signal service inspection type class by overriding
 * m_MON_SERVINSP.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Railway 
{
    #region RSGLOpenInstructionApplet class
		
    public class RSGLOpenInstructionApplet : AssetOpenInstructionApplet 
    {

        #region m_MON_SERVINSP
        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSGLServiceInspectionType";
            }
        }
        #endregion

    }

    #endregion
}
