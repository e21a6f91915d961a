using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Railway
{
    /// <summary>
    /// Asset Open Instruction Applet with the Rail Appurtenance as the requesting Asset.
    /// </summary>
    public class RAPPOpenInstructionApplet : AssetOpenInstructionApplet
    {
        /// <summary>
        /// Moniker of the inspection type component used by the base open-instruction applet.
        /// </summary>
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionType"; } }
    }
}
