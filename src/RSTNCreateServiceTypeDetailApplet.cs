/*
 * Points the inherited type-detail creation applet at the railway type-detail component and at
 * RSTNServiceDetailPopApplet. Once the base defaults are set, it registers the railway
 * inspection-detail component in CompList.
 */
namespace Welririx.AssetManagement.Railway
{
    using System;

    /// <summary>
    /// This is the implementation of the CreateServiceTypeDetailApplet for 
    /// Railway Service Inspection Type Detail Page. 
    /// </summary>    
    public class RSTNCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeDetail";
            }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get 
            {
                return "Welririx.AssetManagement.Railway.RSTNServiceDetailPopApplet";
            }
        }
        
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // The placeholder Result is overwritten by the base call; the added entry is
            // registered regardless of that result, which is what the method returns.
            Welririx.Core.Result returnResult = new Welririx.Core.Result();
            returnResult = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionDetail", "ServiceInspDetail");
            return returnResult;
        }
    }
}
