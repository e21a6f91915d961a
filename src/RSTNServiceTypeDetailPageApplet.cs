/*
 * Points the inherited type-detail page applet at RSTNCreateServiceTypeDetailApplet for creating
 * details. After the base setup it registers the railway type-detail collection in CompList.
 */
namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;
	using Welririx.UI.Web.Controls;

	/// <summary>
	/// This is the implementation of the ServiceTypeDetailPageApplet for Railway
	/// Service Inspection Type Detail Page. 
	/// </summary>
    public class RSTNServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {
       protected override string m_APP_CREATESERVDETAIL
       {
           get
           {
               return "Welririx.AssetManagement.Railway.RSTNCreateServiceTypeDetailApplet";
           }
       }
        protected override Result SetDefaultValues()
        {
            Result returnResult = new Result();
            // The returned result is the base one; the Add below runs whether or not it succeeded.
            returnResult = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeDetailCollection", "DetailLinks");
            return returnResult;
        }
    }
}
