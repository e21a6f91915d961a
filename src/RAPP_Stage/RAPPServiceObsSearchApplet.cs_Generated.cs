namespace Welririx.AssetManagement.Railway
{
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Application;
	using Welririx.Core.Encryption;
	using Welririx.Core.Cache;
	using Welririx.Core.Web;
	using Welririx.Core.Define;
	using Welririx.Core.Comparison;
	using Welririx.Core.Comparison.Restricted;
	using Welririx.Core.Data;
	using Welririx.Core.Loads;
	using Welririx.Core.Logging;
	using Welririx.Core.ExceptionHandling;
	using Welririx.Core.Business;
	using Welririx.Core.Security.AccessRights;
	using Welririx.Core.Security.ChangeControl;
	using Welririx.Core.Security.Policy;
	using Welririx.Core.Security.User;
	using Welririx.Core.Shared;
	using Welririx.Core.Task;
	using Welririx.UI;
	using Welririx.UI.Reports;
	using Welririx.UI.Reports.Interfaces;
	using Welririx.UI.Services;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Exceptions;
	using Welririx.UI.Web.Properties;
	using Welririx.UI.Web.Controls;

	using Welririx.Service;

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
