/*
 * Rail segment form of the inspection index info applet. The asset type is fixed to RailSegment,
 * the index type name is supplied, and the index collection is registered under InspIndexes after
 * the base setup.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway 
{
	/// <summary>
	/// Summary description for RSEGServiceInspIndexInfoApplet.
	/// </summary>
	public class RSEGServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet 
	{	
		protected override int m_AssetType {
			get { return (int)AssetType.RailSegment; }
		}

		protected override string m_MON_SERVINSPNDX 
		{
			get {return "Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeIndex";}
		}
		
		protected override Result SetDefaultValues() 
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Railway.RSEGServiceInspectionTypeIndexCollection", "InspIndexes");

			return result;
		}
	}
}
