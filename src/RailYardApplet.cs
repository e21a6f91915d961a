/*
 * Drives rail yard creation on top of AssetManagementApplet. SetDefaultValues registers a new rail
 * yard in CompList under the "RailYard" key, and OnNextFromCreateAsset and FinishRule later fetch
 * it by that key. Both of those steps refuse a unit ID that already loads from storage and show
 * the IDExists text instead. FinishRule saves the yard only after page and child-applet validation
 * pass, then links associated assets and opens the status applet aimed at the info viewer.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Railway;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// Summary description for RailYardApplet.
	/// </summary>
	public class RailYardApplet : Welririx.AssetManagement.AssetManagementApplet
	{
		
		/// <summary>
		/// This is the CompList key under which SetDefaultValues stores the rail yard and under
		/// which the later rules fetch it.
		/// </summary>
		protected override string m_ASSET { get { return "RailYard"; } }						

		public override string CreatePageURL																	
		{				
			get {return PagePath + "/Yard/CreateRailYardAsset.aspx";}
		}
		
		public override string AddPageURL								
		{						
			get{return PagePath + "/Yard/RailYardAdd.aspx";}
		}

		/// <summary>
		/// Builds a separate rail yard with only its ID set and calls LoadByID. Any result not
		/// flagged no-data-found counts as existing, so a load that fails for another reason also
		/// returns true.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result result = Result.Success;
			IRailYard oAsset = (IRailYard) NewComponent("Welririx.AssetManagement.Railway.RailYard");
			oAsset.ID = UnitID;
			result = oAsset.LoadByID();
			
			return !result.IsNoDataFound;
		}

		protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			Result result = Result.Success;

			// Only ComponentType.Code is copied into each new link component. The results of the
			// Add calls are summed, and base.DuplicateCollections then handles the remaining
			// collections.
			foreach (IRYRDLinkComponent lc in oSrcAsset.RYRDLinkComponents)
			{
				IRYRDLinkComponent lcNew = (IRYRDLinkComponent) NewComponent("Welririx.AssetManagement.Railway.RYRDLinkComponent");
				lcNew.ComponentType.Code = lc.ComponentType.Code;
				result += oDestAsset.RYRDLinkComponents.Add(lcNew);
			}

			result += base.DuplicateCollections (oDestAsset, oSrcAsset);

			return result;
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The rail yard is registered only when the base defaults succeed. If they fail,
			// CompList.GetByID returns no rail yard, and OnNextFromCreateAsset and FinishRule then
			// skip their work.
			if (result.IsSuccess)
			{
				IRailYard oAsset = (IRailYard) NewComponent("Welririx.AssetManagement.Railway.RailYard");
				oAsset.AutoLoad = false;
				oAsset.ProcessCollectionsRecursively = true;

				CompList.Add(oAsset,m_ASSET);

			}

			return result;
		}
		
		protected override Result InitialLoad()
		{
			Result result = Result.Success;						
			
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));

			result += LoadUOMDropDownBox("ddbAreaSizeUnitOfMeasure","AREA");

			result += base.InitialLoad(95);

			return result;
		}							

		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;

			if (ValidatePageControls())
			{
				IRailYard oAsset = (IRailYard) CompList.GetByID(m_ASSET);
				if(oAsset!=null)
				{
					// When the ID exists, result is reset to Success and only a field message is
					// set, so base.OnNextFromCreateAsset is not called and the step does not
					// advance.
					if (DoesUnitIDExist(oAsset.ID))
					{
						result=Result.Success;
						string tmpMsg = "";						
						result += LoadLocalString(ref tmpMsg,"IDExists");
						SetValidationMessage("EBUnitID" , tmpMsg);
					}
					else
					{
						result = base.OnNextFromCreateAsset();
					}
				}
			}
			return result;
		}

		public Result FinishRule()
		{
			Result result=Result.Success;
			
			try 
			{
				if (ValidatePageControls()) 
				{			
					// Saving continues only when child validation succeeds with Information
					// severity; any other severity stops here with no message from this method.
					result = ValidateChildApplets();

					//Only save the rail yard if the child applets have performed their validation
					if (result.IsSuccess && (result.Severity==ResultSeverity.Information))  
					{				
						IRailYard oAsset = (IRailYard) CompList.GetByID(m_ASSET);
						if (oAsset!=null)
						{
						    // The ID is checked again at save time. A duplicate is reported in a
						    // message box, not in the field-level message that
						    // OnNextFromCreateAsset uses.
						    if (this.DoesUnitIDExist(oAsset.ID))
                            {
								result = Result.Success;
								string tmpMsg = "";
								result += LoadLocalString(ref tmpMsg,"IDExists");
								OpenMessageBox(tmpMsg);
							}
							else
							{
								// Save rail yard
								result = oAsset.AddAsset();
								
								//save comments joins if any
								if (result.IsSuccess)
								{
									result += UpdateAssocAssets(oAsset.AssetKey);
								}
								
								if (result.IsSuccess)
								{
									// ReturnToHomePage runs only when the applet is not in its own
									// window, and before the status applet is opened.
									if( IsNewWindow == false )
									{
										ReturnToHomePage();
									}
									
									int key = oAsset.AssetKey;
									string id = oAsset.ID;
									String successAdded = "";
									result += LoadLocalString(ref successAdded,"SuccessAdded");							
									
									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet",null,true,key,successAdded,id,"Welririx.AssetManagement.Railway.RailYardInfoViewerApplet",key);
									IsClean = true;
								}
							}
						}				
					}
				}
			}
			catch (Exception e)
			{
				// The exception is shown to the user and not rethrown, and result keeps whatever
				// was assigned before the throw.
				OpenErrorBox(e);
			}

			return result;
		}
			
		#region Grid Click Events
			/// <summary>
			/// Resolves the grid that raised the event through VContext.SourceID and maps its Bind
			/// path to a component collection. It removes the first link whose ComponentType.Code
			/// equals the first deleted key, then accepts the grid's edits and refreshes it. Only
			/// the in-memory collection changes here.
			/// </summary>
			public Result DeleteGridData()
			{
				Result result = Result.Success;
				GridState gdState = GetControlValue(VContext.SourceID) as GridState;
				bool bAcceptEdits = true; //global setting for grids

				if(gdState != null)
				{
					ComponentCollection linkCol = this.GetComponentProperty(gdState.Bind) as ComponentCollection;

					if(linkCol != null)
					{
						object oDeletedComponentType = gdState.DeletedKeys[0];
					
						//Remove from Collection						
						foreach(IComponent comp in linkCol)
						{
							IRYRDLinkComponent rydLink = comp as IRYRDLinkComponent;
							
							if(rydLink.ComponentType.Code == oDeletedComponentType.ToString())
							{
								// The loop stops at the first successful removal. If Remove fails,
								// the search continues and result holds that failure.
								result = linkCol.Remove(comp );
								if(result.IsSuccess)
									break;
							}
						}
						
						if(result.IsSuccess)
						{
							if(bAcceptEdits)
							{
								result = gdState.AcceptEdits();
							}
						}

						if(result.IsSuccess)
							result = gdState.Refresh(true);
					}
					else
					{
						result = new Result(30136,ResultSeverity.Error,"Could not find component collection " + gdState.Bind);
					}
				}
				else
				{
					result = new Result(30135,ResultSeverity.Error,"Could not find grid " + this.VContext.SourceID);
				}
				return result;
			}
		#endregion
	
	}
}
