/*
 * Drives the rail station info viewer. SetDefaultValues registers a station component under
 * "RailStation", and InitView loads it by the given key and opens the viewer window, so it relies
 * on that registration having run first. InitialLoad prepares the tab pane and base data, the
 * Rule_swp methods fill single tabs from user controls, DefaultUpdateRule blocks a duplicate ID,
 * and DeleteGridData removes a link component from the grid collection and from the database.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// RailStationInfoViewerApplet is a server side object that provides 
	/// the methods used to execute page flow on the RailStationInfoViewer Page  
	/// </summary>
	public class RailStationInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
	{
		private const string m_ASSET		= "RailStation";

		/// <summary>
		/// These overrides name the applets the base viewer uses for inspections and asset
		/// creation.
		/// </summary>
		protected override string m_APP_CREATESERVINSP
		{
			get { return "Welririx.AssetManagement.Railway.RSTNCreateServiceInspApplet"; }
		}

		protected override string m_APP_CREATECOMPINSP
		{
			get { return "Welririx.AssetManagement.Railway.RSTNCreateComponentInspectionApplet"; }
		}

		protected override string m_APP_CREATEASSET
		{
			get { return "Welririx.AssetManagement.Railway.RailStationApplet";}
		}

		protected override string m_PAGE_INFOVIEWER
		{
			get { return this.PagePath + "/Station/RailStationInfoViewer.aspx";}
		}

		#region Page Flow Override Functions

		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;

			try 
			{
				result = base.SetDefaultValues();
				// Registered whatever the base result is; an exception from either call goes to an
				// error box, and the result held before it is returned.
				CompList.Add(NewComponent("Welririx.AssetManagement.Railway.RailStation", Context.CurrentUser), m_ASSET);  
			}
			catch(Exception except)
			{
				OpenErrorBox(except);
			}

			return result;  
		}

		public override Result InitView(object objKey)
		{
			Result result = Result.Success;

			try
			{
				InitInfoViewer(objKey, m_ASSET);
			
				// If no station was registered, the cast yields null, and the exception from
				// setting AssetKey goes to the error box.
				int iKey	= Converter.CastToInt(objKey);

				IRailStation myRailStation				= CompList.GetByID(m_ASSET) as IRailStation;
				myRailStation.AssetKey					= iKey;
				result									= myRailStation.LoadByKey(); 

				if(result.IsSuccess)
				{
					//open the InfoViewer
					result = OpenWindow(this.PagePath + "/Station/RailStationInfoViewer.aspx", this.Width, this.Height); 
				}
				else
				{
					// On a failed load no window opens and the failing result is returned.
					OpenMessageBox("Could not open InfoViewer: failed to load Rail Station.");
				}
			}
			catch(Exception except)
			{
				OpenErrorBox(except);
			}
			return result; 
		}	 


		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			result += LoadUOMDropDownBox("ddbAreaSizeUnitOfMeasure","AREA");

			TabPane tpViewer  = (TabPane) this.FindControl("TPViewer");

			if (tpViewer != null)
			{
				foreach (TabPage tpChild in tpViewer.Controls)
				{
					// Every tab page gets this applet's instance ID, but only the page whose
					// Method is Rule_swpLocation has content loaded here.
					tpChild.AppletId = this.VContext.InstanceId;

					switch (tpChild.Method)
					{
						case "Rule_swpLocation":	      
							result += tpChild.LoadContent(this.PagePath + "/Station/RSTNViewer_Location.ascx");
							break;						
					}
				}
			}

			IRailStation myRailStation			= CompList.GetByID(m_ASSET) as IRailStation;

			if(myRailStation != null)
			{
				// The base load runs only when the station exists, using its current AssetKey and
				// the same 94 that RailStationApplet uses.
				result += InitialLoad(myRailStation.AssetKey, 94); 
			}

			return result;
		}

		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;
			IRailStation roMyRailStation = CompList.GetByID(m_ASSET) as IRailStation;

			if (roMyRailStation != null)
			{
				// A duplicate ID sets a message on EBUnitID and skips the base update.
				if (IsDuplicateID(roMyRailStation))
				{
					result = Result.Success;

					string localStr = "";
					result += LoadLocalString(ref localStr, "IDExists");

					SetValidationMessage("EBUnitID", localStr);
				}
				else if (result.IsSuccess)
				{
					result = base.DefaultUpdateRule();
				}
			}

			return result;
		}

		public Result DeleteGridData()
		{
			Result result = Result.Success;

			GridState gridState = GetControlValue(this.VContext.SourceID) as GridState;

			//  Determines whether or not the grid should automaticall do a Accept Edits after the Delete Rule
			bool doAcceptEdits = true;

			if(gridState != null)
			{
				ComponentCollection collection = GetComponentProperty(gridState.Bind) as ComponentCollection;
				if(collection != null)
				{
					// As in RailStationApplet, the first deleted key is matched against each
					// link's type code, and the first successful removal ends the loop.
					object key			= gridState.DeletedKeys[0];
					IRSTNLinkComponent roRSTNLinkComponent;

					foreach(IComponent item in collection)
					{
						roRSTNLinkComponent = item as IRSTNLinkComponent;

						if(roRSTNLinkComponent.ComponentType.Code == key.ToString())
						{
							result = collection.Remove(item);
							if (result.IsSuccess)
								break;
						}
					}

					#region Delete RSTN Link Component data from database

					if(result.IsSuccess)
					{
 						// Also runs when no row matched, because result is still Success; it
 						// builds a link component from the station's asset and the key's type
 						// code.
 						IRailStation roRailStation = CompList.GetByID(m_ASSET) as IRailStation;

						if (roRailStation != null)
						{
							IRSTNLinkComponent roLinkComponent = NewComponent("Welririx.AssetManagement.Railway.RSTNLinkComponent", base.CurrentUser) as IRSTNLinkComponent;
							
							if (roLinkComponent != null)
							{
								roLinkComponent.Asset						= roRailStation.Asset;
								roLinkComponent.ComponentType.Code			= key.ToString();
							
								// Load method to determine if data to be deleted exists.
								result = roLinkComponent.Load();
								
								// DeleteLinkComponent runs only when Load finds a stored row, so
								// an unsaved row leaves the grid without a database call.
								if (result.IsSuccess && !result.IsNoDataFound)
								{
									result = roLinkComponent.DeleteLinkComponent();
								}
							}
						}
					}

					#endregion

					// AcceptEdits and Refresh run only while every earlier step has succeeded.
					if(result.IsSuccess)
					{
						if (doAcceptEdits)
							result = gridState.AcceptEdits();
					}

					if (result.IsSuccess)
					{
						result = gridState.Refresh(true);
					}
				}
				else
					result = new Result(30136, ResultSeverity.Error, "Could not find component collection " + gridState.Bind);
			}
			else
				result    = new Result(30135, ResultSeverity.Error, "Could not find grid " + this.VContext.SourceID);

			return result;
		}

		#endregion 

		#region Page Fill Functions

		public Result Rule_swpLocation(params object[] keys)
		{
			Result result = Result.Success;
			// keys[0] is cast to string and passed to FillTab with the source control ID and the
			// control path; a non-string first key throws.
			result = this.FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Station/RSTNViewer_Location.ascx");
			return result;
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result result = Result.Success;
			result = this.FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Station/RSTNViewer_Associated.ascx");
			// The associated tab also loads the safety message collection, and both results are
			// accumulated.
			result += this.LoadSafetyMessageCollection();
			return result;
		}

		public Result Rule_swpAttach(params object[] keys)
		{
			Result result = Result.Success;
			result = this.FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Station/RSTNViewer_Attachment.ascx");
			return result;
		}

		public Result Rule_swpComments(params object[] keys)
		{
			Result result = Result.Success;
			result = this.FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Station/RSTNViewer_Comments.ascx");
			return result;
		}

		public Result Rule_swpComponents(params object[] keys)
		{
			Result result = Result.Success;
			result = this.FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Station/RSTNViewer_Components.ascx");
			return result;
		}
		#endregion
	}
}
