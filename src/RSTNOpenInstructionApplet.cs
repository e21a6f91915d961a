/*
 * Gives the inherited open-instruction applet the full name of the railway service inspection type
 * component through its one override.
 */
namespace Welririx.AssetManagement.Railway
{
    using Welririx.Core;
  	using Welririx.UI;
	  using Welririx.UI.Web.Controls;
  
    /// <summary>
    /// Summary description for RSTNOpenInstuctionApplet.
    /// </summary>
    public class RSTNOpenInstructionApplet : AssetOpenInstructionApplet 
	{
        protected override string m_MON_SERVINSP
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionType";
            }
        }	
    }
}
