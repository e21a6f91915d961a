/*
 * Limits the base severity search to rail appurtenance observation severities of one inspection
 * type and, when a code is given, one observation code.
 */
namespace Welririx.AssetManagement.Railway
{
	using System;
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.UI;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;


	using Welririx.AssetManagement;

	public class RAPPServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
	{

		#region STRING-CONSTANTS		

		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Railway.RAPPServiceInspectionTypeObSeverity";}
		}
		
		protected override string m_BIND
		{
			get { return "RAPPServiceInspectionTypeObSeverity";}
		}

		#endregion STRING CONTANTS

		#region OVERRIDEN-METHODS					

		public override Result PerformSearch()
		{
			Result r = Result.Success;
			
			DBOperativeCollection dbOps = new DBOperativeCollection();
			// The inspection-type filter on m_ParentKey is always applied, reached through the
			// observation definition key.
			dbOps.Add(new IDOperativeByCommonID(@"AssetManagement.Railway","RAPPServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",m_ParentKey));
			
			// A null, empty or blank code adds no second filter, so every severity of the
			// inspection type matches; for example, "  " trims to empty and is skipped, while a
			// non-blank code is matched untrimmed.
			if ( m_ObsCode != null  && m_ObsCode.Trim() != "" ) 
			{
				dbOps.Add(new IDOperativeByCommonID(@"AssetManagement.Railway","RAPPServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode",m_ObsCode));
			}
			
			r += PerformSearchAddingWhereOps(dbOps);
			return r;
		}
		
		#endregion OVERRIDEN-METHODS		
	}
}
