/*
 * Adapts the generic asset inspection type applet to Rail Appurtenance. It reports asset type 90
 * and overrides the component and applet monikers, so the base applet creates the Railway RAPP
 * variants of each inspection type, index, observation, severity, detail and component applet.
 * SetDefaultValues lets the base set itself up first and then registers four components in
 * CompList under fixed IDs.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Railway
{
    public class RAPPInspectionTypeApplet : AssetInspectionTypeApplet
    {
        /// <summary>
        /// RailAppurtenanceApplet and the info viewer applet pass the same asset type code 90 to
        /// their base InitialLoad, so these values must change together.
        /// </summary>
        protected override int m_AssetType { get { return 90; } }

        //Component Monikers
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionType"; } }
        protected override string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeIndex"; } }

        //Applet Monikers
        protected override string m_APP_SERVINSPINFO { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspTypeInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEINFO { get { return "Welririx.AssetManagement.Railway.RAPPServInspTypeDetailApplet"; } }
        protected override string m_APP_SERVINSPTYPENDXINFO { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspIndexInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Railway.RAPPServiceTypeDetailPageApplet"; } }
        protected override string m_APP_SERVINSPTYPEOBSINFO { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspTypeObsInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspTypeObsDetailApplet"; } }
        protected override string m_APP_SERVINSPTYPESEVINFO { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspTypeObsSevInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPECOMPINFO { get { return "Welririx.AssetManagement.Railway.RAPPServiceInspCompInfoApplet"; } }

        /// <summary>
        /// Instantiates the components used by applet.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // The four additions below happen whatever result the base returns, and that base
            // result is what the method returns.
            Result retResult = base.SetDefaultValues();

            //Instantiate Components
            CompList.Add(m_MON_SERVINSPTYPEOBS, "ServInspTypeObs");
            CompList.Add(m_MON_SERVINSPTYPESEV, "ServInspTypeSev");
            CompList.Add(m_MON_SERVINSPTYPE, "ServiceInspType");
            // Unlike the three lines above, this component's moniker is a literal rather than an
            // overridden property.
            CompList.Add("Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeComp", "ServInspTypeComp");

            return retResult;
        }
    } // end RAPPInspectionTypeApplet
} // end Welririx.AssetManagement.Railway
