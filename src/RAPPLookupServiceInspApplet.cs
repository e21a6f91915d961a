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
			// The path is built under PagePath, so the control file must stay in the Appurtenance
			// subfolder.
			get { return this.PagePath + @"/Appurtenance/RAPPLookupServiceInsp.ascx";}
		}

		protected override int m_AssetType
		{
			// RAPPServiceInspIndexInfoApplet uses the same asset type value, so change both
			// together.
			get{return 90;}
		}
		
        /// <summary>
        /// Loads the inspection by its number before deleting it. The caller gets the result of the
        /// load or of the delete.
        /// </summary>
        protected override Result DeleteInspection(int InspKey)
        {
            Result r = Result.Success;
            IRAPPServiceInspection assetInspEntity = (IRAPPServiceInspection)this.NewComponent(@"Welririx.AssetManagement.Railway.RAPPServiceInspection",
                                                                                            this.CurrentUser);
            assetInspEntity.InspectionNumber = InspKey;
            r = assetInspEntity.LoadByKey();
            // If the load fails or finds no row, Delete is skipped and the load result is returned
            // as it is.
            if(r.IsSuccess && !r.IsNoDataFound)
            	r = assetInspEntity.Delete();
            return r;
        }
        
		#endregion
	}
}
