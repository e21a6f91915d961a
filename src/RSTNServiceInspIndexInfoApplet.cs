/*
 * Configures the inherited index-info applet with the railway asset type number and the type-index
 * component name. After the base setup it registers the matching index collection in CompList.
 */
namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;

	/// <summary>
	/// This is the implementation of the ServiceInspIndexInfoApplet for Service Inspection Index Page. 
	/// </summary>
    public class RSTNServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
       protected override int m_AssetType
       {
           get
           {
               // The same number that RSTNInspectionTypeApplet and RSTNLookupServiceInspApplet
               // return.
               return 94;
           }
       }

       protected override string m_MON_SERVINSPNDX
       {
           get
           {
               return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeIndex";
           }
       }

        protected override Result SetDefaultValues()
        {
            Result returnResult = new Result();
            returnResult = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeIndexCollection", "InspIndexes");
            return returnResult;
        }
    }
}
