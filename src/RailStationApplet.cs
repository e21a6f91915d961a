/*
 * Drives the create flow for a rail station. SetDefaultValues registers a station component in
 * CompList under "RailStation". OnNextFromCreateAsset and FinishRule read it back and refuse an ID
 * that already exists, and FinishRule saves the asset, updates associated assets and opens a
 * status applet. DuplicateCollections copies link components between assets, and DeleteGridData
 * removes a link row from a bound grid collection.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway
{
	/// <summary>
	/// RailStationApplet is a server side object that provides 
	/// the methods used to execute page flow on the CreateRailStation Page 
	/// </summary>
	public class RailStationApplet : Welririx.AssetManagement.AssetManagementApplet
	{
		protected override string m_ASSET
		{
			get {return "RailStation"; }
		}

		public override string CreatePageURL
		{
			get {return this.PagePath + "/Station/CreateRailStationAsset.aspx";}
		}

		public override string AddPageURL
		{
			get {return this.PagePath + "/Station/RailStationAdd.aspx";}
		}

		#region CheckDuplicateIDs

		/// <summary>
		/// Checks to see if Unit ID Number already exists
		/// </summary>
		/// <param name="UnitID">Unit ID Number as sting</param>
		/// <returns>True if the Unit ID Number exists, otherwise false</returns>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result result = Result.Success;
			// The component is loaded by ID only to test existence: any result other than
			// no-data-found counts as existing.
			IRailStation oRailStation = NewComponent("Welririx.AssetManagement.Railway.RailStation") as IRailStation;

			oRailStation.ID = UnitID;
			result = oRailStation.LoadByID();

			return !result.IsNoDataFound;
		}

		#endregion 

		#region AssetSpecific Business Rules/Methods 

		protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			Result result = Result.Success;
			IRSTNLinkComponent oRSTNLinkComponent;
			// Only the component type code is copied onto each new link component; the base call
			// then copies the remaining collections.
			foreach(IRSTNLinkComponent oSrcComp in oSrcAsset.RSTNLinkComponents) 
			{
				oRSTNLinkComponent = (IRSTNLinkComponent) NewComponent("Welririx.AssetManagement.Railway.RSTNLinkComponent");
				oRSTNLinkComponent.ComponentType.Code = oSrcComp.ComponentType.Code;
				result += oDestAsset.RSTNLinkComponents.Add(oRSTNLinkComponent);
			}
			result += base.DuplicateCollections(oDestAsset, oSrcAsset);		
			return result;
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			if (result.IsSuccess)
			{
				IRailStation roAsset		= NewComponent("Welririx.AssetManagement.Railway.RailStation") as IRailStation; 
				roAsset.AutoLoad			= false;
				roAsset.ProcessCollectionsRecursively = true;

				// Added only when the base defaults succeed; otherwise CompList has no
				// "RailStation" entry, and the later rules find null and return without acting.
				CompList.Add(roAsset, m_ASSET);
			}

			return result;
		}

		#endregion

		#region Page Flow / Business Rules 

		protected override Result InitialLoad()
		{
			Result result			= Result.Success;

			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			result += LoadUOMDropDownBox("ddbAreaSizeUnitOfMeasure","AREA");
			// The value 94 is passed unchanged to the base overload; RailStationInfoViewerApplet
			// passes the same value along with the asset key.
			result += InitialLoad(94);

			return result;
		}

		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;

			if(ValidatePageControls())
			{
				IRailStation roAsset = CompList.GetByID(m_ASSET) as IRailStation; 

				if (roAsset != null)
				{
					// On a duplicate ID the base next step is not run, the message goes beside
					// EBUnitID, and the result reflects only the string lookup.
					if (DoesUnitIDExist(roAsset.ID))
					{
						result = Result.Success;

						string localStr = "";
						result += LoadLocalString(ref localStr, "IDExists");

						SetValidationMessage("EBUnitID", localStr);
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
			Result result = Result.Success;

			try
			{
				if(ValidatePageControls())
				{
					result = ValidateChildApplets();

					// Continues only when child validation succeeds with Informational severity;
					// any other outcome is returned as it is.
					if(result.IsSuccess && result.Severity == ResultSeverity.Informational)
					{
						IRailStation oAsset = CompList.GetByID(m_ASSET) as IRailStation;
					
						if(oAsset != null)
						{
							// Here a duplicate is reported in a message box and no record is
							// added.
							if (DoesUnitIDExist(oAsset.ID))
							{
								result = Result.Success;

								string localStr = "";
								result += LoadLocalString(ref localStr, "IDExists");

								OpenMessageBox(localStr);
							}
							else
							{
								//the records wiil need to be created            
								result = oAsset.AddAsset();

								if(result.IsSuccess)
								{
									// Associated assets are updated only after a successful
									// AddAsset, using the station's AssetKey.
									result += UpdateAssocAssets(oAsset.AssetKey);
								}

								if(result.IsSuccess)
								{
									if (!IsNewWindow)
									{
										ReturnToHomePage();
									}
		                    
									int key = oAsset.AssetKey;
									string id = oAsset.ID;

									//Status text so that the users know 
									//what has been created for them  
									string adviceString = "";
									result += LoadLocalString(ref adviceString, "SuccessAdded");
					                
									// The status applet receives the new key, ID and success text,
									// and the info viewer applet to open for that key.
									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, key, adviceString, id, "Welririx.AssetManagement.Railway.RailStationInfoViewerApplet", key);

									this.IsClean = true;
								}
							}
						}
					}
				}
			}
		    
			catch(Exception except)
			{
				// The exception is shown in an error box, and the result held before the throw is
				// returned.
				OpenErrorBox(except);
			}

			return result;
		}

		public Result DeleteGridData()
		{
			Result result = Result.Success;

			GridState gridState = GetControlValue(this.VContext.SourceID) as GridState;

			//  Determines whether or not the grid should automatically do an Accept Edits after the Delete Rule
			bool doAcceptEdits = true;

			if(gridState != null)
			{
				ComponentCollection collection = GetComponentProperty(gridState.Bind) as ComponentCollection;
				if(collection != null)
				{
					// The key is read from the first entry of DeletedKeys and matched as a string
					// against each link's type code.
					object key			= gridState.DeletedKeys[0];
					IRSTNLinkComponent roRSTNLinkComponent;

					foreach(IComponent item in collection)
					{
						roRSTNLinkComponent = item as IRSTNLinkComponent;

						if(roRSTNLinkComponent.ComponentType.Code == key.ToString())
						{
							// The loop stops at the first successful removal; if nothing matches,
							// result stays Success and the grid is still accepted and refreshed.
							result = collection.Remove(item);
							if (result.IsSuccess)
								break;
						}
					}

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
	}
}
