/*
 * Gives the inherited component-type search applet the railway station names it works with: the
 * component to search, its bind name, and the link and inspection-type component names. Each
 * property returns a fixed string, so the class keeps no state.
 */
namespace Welririx.AssetManagement.Railway
{
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.AssetManagement;

	/// <summary>
	/// This is the implementation of the CompTypeSearchApplet for Rail.     
	/// </summary>
    public class RSTNCompTypeSearchApplet : AssetCompTypeSearchApplet
    {
       protected override string m_MONIKER
       {
           get 
           {
               return "Welririx.AssetManagement.Railway.RSTNComponentType";
           }
       }

       protected override string m_BIND
       {
           get 
           {
               return "RSTNComponentType";
           }
       }

       protected override string m_MON_ASSETLINK
       {
           get 
           {
               return "Welririx.AssetManagement.Railway.RSTNLinkComponent";
           }
       }
      
	   protected override string m_MON_INSPTYPECOMP
	   {
		   get 
		   {
			   return "Welririx.AssetManagement.Railway.RSTNServiceInspectionTypeComp";
		   }
	   }
	   
	   protected override string m_COMPTYPE
	   {
		   get 
		   {
			   // Unlike the other properties, this returns a dotted member path rather than a full
			   // type name.
			   return "ComponentType.Code";
		   }
	   }
    }
}
