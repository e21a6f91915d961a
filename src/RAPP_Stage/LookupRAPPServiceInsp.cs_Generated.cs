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

	/// <summary>
	/// The applet used to render the service inspection lookup for rail appurtenances.
	/// </summary>
	public class RAPPLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
	{
		#region OVERRIDDEN_METHODS	

		/// <summary>
		/// Returns the URL to the user control to load to display this applet.
		/// </summary>
		protected override string PageUrl
		{
			get { return this.PagePath + @"/Appurtenance/RAPPLookupServiceInsp.ascx";}
		}

		protected override int m_AssetType
		{
			get{return 90;}
		}
		
        protected override Result DeleteInspection(int InspKey)
        {
            Result r = Result.Success;
            IRAPPServiceInspection assetInspEntity = (IRAPPServiceInspection)this.NewComponent(@"Welririx.AssetManagement.Railway.RAPPServiceInspection",
                                                                                            this.CurrentUser);
            assetInspEntity.InspectionNumber = InspKey;
            r = assetInspEntity.LoadByKey();
            if(r.IsSuccess && !r.IsNoDataFound)
            	r = assetInspEntity.Delete();
            return r;
        }
        
		#endregion
	}
}
