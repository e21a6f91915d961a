/*
 * Shows and edits an existing rail yard in a tabbed viewer. SetDefaultValues puts an empty rail
 * yard into CompList under "RailYard". InitView sets that yard's AssetKey from the passed key,
 * loads it, and opens the viewer window only if the load succeeds. InitialLoad fills the location
 * tab at once, and the Rule_swp handlers fill the other tabs from their own controls when asked.
 * DefaultUpdateRule blocks saving a duplicate unit ID.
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
	/// Summary description for RailYardInfoViewerApplet.
	/// </summary>
	public class RailYardInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
	{
		
		private const string m_ASSET="RailYard";		
		/// <summary>
		/// These overrides return class-name and page-path strings, so renaming one of the named
		/// applets or pages means changing the matching string here.
		/// </summary>
		protected override string m_APP_CREATESERVINSP {get{return "Welririx.AssetManagement.Railway.RYRDCreateServiceInspApplet";}}
		protected override string m_APP_CREATECOMPINSP {get{return "Welririx.AssetManagement.Railway.RYRDCreateComponentInspectionApplet";}}
		protected override string m_APP_CREATEASSET {get{return "Welririx.AssetManagement.Railway.RailYardApplet";}}
		protected override string m_PAGE_INFOVIEWER{get{return PagePath + "/Yard/RailYardInfoViewer.aspx";}}

		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;           
			
			try
			{
				result = base.SetDefaultValues();
				// The rail yard is added whatever result the base step returns. An exception from
				// either call is shown in an error box, and result keeps its last value.
				CompList.Add(NewComponent("Welririx.AssetManagement.Railway.RailYard",Context.CurrentUser),m_ASSET);               
			}
			catch (Exception e)
			{
				OpenErrorBox(e);					
			}
			return result;
		}
		
		public override Result InitView(object objKey)
		{
			Result result = Result.Success;

			try
			{
				InitInfoViewer(objKey,m_ASSET);			
				int nAssetKey = Converter.CastToInt(objKey);

				// This relies on SetDefaultValues having already put a rail yard into CompList
				// under m_ASSET.
				IRailYard oAsset = (IRailYard)CompList.GetByID(m_ASSET);
				oAsset.AssetKey=nAssetKey;
								
				result = oAsset.LoadByKey();
				
				// The window opens only after a successful load. A failed load leaves its failure
				// in result and shows a fixed message instead; the path matches m_PAGE_INFOVIEWER.
				if (result.IsSuccess)				
					result = OpenWindow(PagePath + "/Yard/RailYardInfoViewer.aspx",Width,Height);
				else
					OpenMessageBox("Could not open InfoViewer: failed to load Rail Yard.");				
			}
			catch (Exception e)
			{				
				OpenErrorBox(e);			
			}
            
			return result;
		}		

		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			// Each tab gets this applet's instance ID. Only the tab whose Method is
			// Rule_swpLocation has its control loaded here, using the same path that
			// Rule_swpLocation uses.
			TabPane tpAppletMenu = (TabPane)FindControl("TPViewer");

			if (tpAppletMenu!=null)
			{
				foreach (TabPage tp in tpAppletMenu.Controls)
				{
					tp.AppletId = VContext.InstanceId;
					switch(tp.Method)
					{
						case "Rule_swpLocation":		
							result = tp.LoadContent(PagePath + "/Yard/RYRDViewer_Location.ascx");				
							break;
					}
				}
			}

			IRailYard oAsset = (IRailYard)CompList.GetByID(m_ASSET);
			if (oAsset!=null)
			{
				// The keyed base load is skipped when no rail yard is in CompList, and result then
				// holds only the tab-loading outcome.
				result += InitialLoad(oAsset.AssetKey,95);
			}

			return result;
		}	


		/// <summary>
		/// This string-keyed overload loads the AREA unit list before deferring to the base. It is
		/// separate from the parameterless InitialLoad above.
		/// </summary>
		protected override Result InitialLoad(string id)
		{
			Result result = Result.Success;
			result += LoadUOMDropDownBox("ddbAreaSizeUnitOfMeasure","AREA");
			result += base.InitialLoad (id);

			return result;
		}
		
		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;

			IRailYard oAsset = (IRailYard)CompList.GetByID(m_ASSET);

			if (oAsset!=null)
			{
				// On a duplicate ID, result is reset to Success and a message is set on EBUnitID,
				// so base.DefaultUpdateRule does not run.
				if (IsDuplicateID(oAsset))
				{
					result=Result.Success;
					string tmpMsg = "";						
					result += LoadLocalString(ref tmpMsg,"IDExists");
					SetValidationMessage("EBUnitID" , tmpMsg);
				}
				else if (result.IsSuccess)
				{
					result = base.DefaultUpdateRule();
				}
			}
			return result;			
		}		

		#region Grid Click Events
		/// <summary>
		/// Works like RailYardApplet.DeleteGridData on the bound collection. It also deletes the
		/// matching link from storage when one was saved before.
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
							result = linkCol.Remove(comp );
							if(result.IsSuccess)
								break;
						}
					}
					
					if(result.IsSuccess)
					{
						IRailYard oRYRD = (IRailYard)CompList.GetByID(m_ASSET);
						if (oRYRD != null)
						{
							// A fresh link component keyed by the yard's Asset and the deleted
							// type code is loaded. DeleteLinkComponent runs only when that load
							// finds a stored row, so a link that was never saved is removed only
							// from memory.
							IRYRDLinkComponent lcRemove = (IRYRDLinkComponent) NewComponent("Welririx.AssetManagement.Railway.RYRDLinkComponent", CurrentUser);
							if (lcRemove != null)
							{
								lcRemove.Asset = oRYRD.Asset;
								lcRemove.ComponentType.Code = oDeletedComponentType.ToString();						
								result = lcRemove.Load();
							
								//only delete from database if the component was already saved						    
								if (result.IsSuccess && !result.IsNoDataFound)
									result = lcRemove.DeleteLinkComponent();
							}
						}							
					}
						
					// Edits are accepted and the grid refreshed only when every earlier step
					// succeeded, so a failed delete leaves the grid's pending edits in place.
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

		/// <summary>
		/// Each Rule_swp handler takes the tab key from keys[0] as a string and loads its control
		/// under /Yard into the tab named by VContext.SourceID. A missing or non-string key throws.
		/// </summary>
		public Result Rule_swpLocation(params object[] keys)
		{
			Result result = Result.Success;             
			
			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/Yard/RYRDViewer_Location.ascx" );				
			return result;
		}	
		
		public Result Rule_swpAssociated(params object[] keys)
		{
			Result result = Result.Success;             
			
			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/Yard/RYRDViewer_Associated.ascx" );	
			// After the associated tab is filled, the safety-message collection is reloaded and
			// its result is added to the fill result.
			result += LoadSafetyMessageCollection();	
			
			return result;
		}	

		public Result Rule_swpAttach(params object[] keys)
		{
			Result result = Result.Success;             
			
			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/Yard/RYRDViewer_Attachment.ascx" );					
			return result;
		}	

		public Result Rule_swpComments(params object[] keys)
		{
			Result result = Result.Success;         

			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/Yard/RYRDViewer_Comments.ascx" );
			return result;		
		}	

		public Result Rule_swpComponents(params object[] keys)
		{
			Result result = Result.Success;         

			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/Yard/RYRDViewer_Components.ascx" );
			return result;		
		}	

	}
}
