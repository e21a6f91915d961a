/*
 * Limits the base observation search to rail appurtenance type observations belonging to one
 * inspection type.
 */
namespace Welririx.AssetManagement.Railway
{
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.UI;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;


	using Welririx.AssetManagement;

	public class RAPPServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
	{
		#region STRING-CONSTANTS			
		
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObservation";}
		}
		
		protected override string m_BIND
		{
			get { return "RAPPServiceInspectionTypeObservation";}
		}
		
		#endregion STRING CONTANTS

		#region OVERRIDEN-METHODS			
		
		/// <summary>
		/// Replaces the base search rather than calling it. It builds a single where-operation that
		/// matches the observation's InspectionType.InspectionType path against m_ParentKey and
		/// passes it to PerformSearchAddingWhereOps.
		/// </summary>
		public override Result PerformSearch()
		{
			Result r = Result.Success;
			DBOperativeCollection dbOps = new DBOperativeCollection();

			dbOps.Add(new IDOperativeByCommonID(@"AssetManagement.Railway","RAPPServiceInspectionTypeObservation.InspectionType.InspectionType",m_ParentKey));

			r += PerformSearchAddingWhereOps(dbOps);
			
			return r;
		}
		
		#endregion OVERRIDEN-METHODS		
	}
}
