/*
 * Drives the rail segment creation wizard. Default setup puts a rail segment component into the
 * shared component list under the m_ASSET name, and the next and finish steps fetch it back by
 * that name. Moving on from the create page needs a rail whose ID equals the segment's ID, and no
 * stored segment with the same ID, ID2 and parallel line number. Finishing repeats the duplicate
 * check, adds the asset and its associations, then opens a status view. A rail definition popup
 * can fill a grid control: its control ID is kept in session until the popup closes.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Railway;
using Welririx.Property;

namespace Welririx.AssetManagement.Railway 
	{
	/// <summary> 
	/// Summary description for RailSegmentApplet.
	/// </summary>
	/// 
	public class RailSegmentApplet : AssetManagementApplet
	{
		protected override string m_ASSET
		{
			get	{	return "RailSegment";	}
		}

		public override string CreatePageURL
		{
			get	{	return PagePath + "/Segment/CreateRailSegmentAsset.aspx"; }
		}

		public override string AddPageURL
		{
			get	{	return PagePath + "/Segment/RailSegmentAdd.aspx"; }
		}

		/// <summary>
		/// This session key is scoped to the instance. OnPopupRailDefn writes the control ID the
		/// popup must fill, and PopupClosed reads it and then removes it.
		/// </summary>
		protected string SessionPopupSource
		{
			get
			{
				return VContext.InstanceId + "_SOURCE";
			}
		}

		/// <summary>
		/// Determines whether [is unit ID exists] [the specified unit ID].
		/// </summary>
		/// <param name="UnitID">The unit ID.</param>
		/// <param name="UnitID2">The unit ID2.</param>
		/// <param name="ParLineNo">The par line no.</param>
		/// <returns>
		/// 	<c>true</c> if [is unit ID exists] [the specified unit ID]; otherwise, <c>false</c>.
		/// </returns>
		protected bool DoesUnitIDExist(string UnitID, string UnitID2, string ParLineNo)
		{
			Result res = Result.Success;

			IRailSegment dbRailSegment = (IRailSegment) NewComponent("Welririx.AssetManagement.Railway.RailSegment");
			
			dbRailSegment.ID = UnitID;
			dbRailSegment.ID2 = UnitID2;
			dbRailSegment.ParallelLineNumber = ParLineNo;

			// This looks the segment up by the three-part ID. It returns true for any result that
			// is not no-data-found, so only a confirmed miss counts as free.
			res = dbRailSegment.LoadByID();

			return (!res.IsNoDataFound);
		}


		/// <summary>
		/// Duplicates the collections.
		/// </summary>
		/// <param name="oDestAsset">The destination asset.</param>
		/// <param name="oSrcAsset">The source asset.</param>
		/// <returns>Result.</returns>
		protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			Result res = Result.Success;
		
			// Only each source component's type code is copied into a fresh component, and other
			// fields are not carried over.
			foreach (IRSEGLinkComponent oSrcComp in oSrcAsset.RSEGLinkComponents)
			{
				IRSEGLinkComponent oComp = (IRSEGLinkComponent)NewComponent("Welririx.AssetManagement.Railway.RSEGLinkComponent");
				oComp.ComponentType.Code = oSrcComp.ComponentType.Code;
				res += oDestAsset.RSEGLinkComponents.Add(oComp);
			}
			// The base collections are duplicated after the link components, and their result is
			// added to the one returned.
			res += base.DuplicateCollections(oDestAsset, oSrcAsset);
	
			return res;
		}

		/// <summary>
		/// Sets the default values.
		/// </summary>
		/// <returns>Result.</returns>
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();
			if (res.IsSuccess)
				{
				//Add RailSegment to the component list.
				IRailSegment oComp = (IRailSegment)NewComponent("Welririx.AssetManagement.Railway.RailSegment");
				// The segment is added only when the base defaults succeed. Registering it under
				// m_ASSET is what lets OnNextFromCreateAsset and FinishRule get it back with
				// CompList.GetByID.
				oComp.AutoLoad = false;
				oComp.ProcessCollectionsRecursively = true;  
				CompList.Add(oComp,m_ASSET);
			}						
			return res;
		}
		
			/// <summary>
		/// Initials the load.
		/// </summary>
		/// <returns>Result.</returns>
		protected override Result InitialLoad()
			{
			Result res = Result.Success;
			// The title is set before the typed initial load. The unit-of-measure lists load only
			// if that load succeeds, and their results are added together, so any failure shows in
			// the result returned.
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			res = InitialLoad((int)AssetType.RailSegment);
			if (res.IsSuccess)
				{
				res += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
				res += LoadUOMDropDownBox("ddbBaseDepthUOM", "LENGTH");
				res += LoadUOMDropDownBox("ddbHighElevationUOM", "LENGTH");
				res += LoadUOMDropDownBox("ddbLowElevationUOM", "LENGTH");
				res += LoadUOMDropDownBox("ddbFromReferenceUOM", "LENGTH");
				res += LoadUOMDropDownBox("ddbToReferenceUOM", "LENGTH");
				res += LoadUOMDropDownBox("ddbLoadLimitUOM", "WEIGHT");
				res += LoadUOMDropDownBox("ddbDVolumeUOM", "VOLUME");
				res += LoadUOMDropDownBox("ddbMVolumeUOM", "VOLUME");
				}
			return res;
			}

		/// <summary>
		/// called by the on click property of the next buttons
		/// </summary>
		/// <returns>Result.</returns>
		public override Result OnNextFromCreateAsset()
		{
			Result res = Result.Success;
			
			if (ValidatePageControls())
			{
				IRailSegment dbRailSegment = (IRailSegment) CompList.GetByID(m_ASSET);
				
				if (dbRailSegment != null)
				{
					IRail dbRail = (IRail) NewComponent("Welririx.AssetManagement.Railway.Rail");

					// The segment's ID is also used as the rail ID. If no rail has it, a message
					// is attached to the rail ID box and the step does not advance.
					dbRail.ID = dbRailSegment.ID;

					res = dbRail.LoadByID();

					if (res.IsNoDataFound)
					{
						string sErr = "";

						res += LoadLocalString(ref sErr, "RailIDNotExist");
						SetValidationMessage("EBRailID", sErr);
					}
					else if (DoesUnitIDExist(dbRailSegment.ID, dbRailSegment.ID2, dbRailSegment.ParallelLineNumber))
					{
						res = Result.Success;	// Clear the "no data found" result so that it doesn't propagate.
						string idErr = "";

						res += LoadLocalString(ref idErr, "IDExists");
						SetValidationMessage("EBSegmentID", idErr);
					}
					else
					{
						// The base step advances only when the rail exists and the ID triple is
						// unused.
						res = base.OnNextFromCreateAsset();
					}
				}
			}
			
			// If page validation fails or no segment is registered, the result stays Success and
			// nothing happens.
			return res;
		}

		/// <summary>
		/// called by the on click property of the finish buttons
		/// </summary>
		/// <returns>Result.</returns>
		public Result FinishRule()
		{
			Result res = Result.Success;

			try
			{
				if (ValidatePageControls())
				{
					res = ValidateChildApplets();

					// This needs both success and a Success severity, so a successful result with
					// any other severity also stops the finish.
					if (res.IsSuccess && res.Severity == ResultSeverity.Success)
					{
						IRailSegment dbRailSegment = (IRailSegment) CompList.GetByID(m_ASSET);
						if (dbRailSegment != null)
						{
							if (DoesUnitIDExist(dbRailSegment.ID, dbRailSegment.ID2, dbRailSegment.ParallelLineNumber))
							{
								res = Result.Success;	// Clear the "no data found" result so that it doesn't propagate.
								string idErr = "";

								res += LoadLocalString(ref idErr, "IDExists");
								OpenMessageBox(idErr);
							}
							else
							{
								res = dbRailSegment.AddAsset();
							
								if (res.IsSuccess)
								{
									// The associations use the key that AddAsset assigned, so they
									// are updated only after the add succeeds.
									res += UpdateAssocAssets(dbRailSegment.AssetKey);
								}  
										
								if (res.IsSuccess)
								{
									// The home page is returned to before the status applet is
									// called, but only outside a new window.
									if (!IsNewWindow)
									{
										ReturnToHomePage();
									}
				
									int nRailSegmentKey = dbRailSegment.AssetKey;
									// For example, ID "R1", ID2 "S3" and line "2" give the title
									// "R1  - S3 # 2".
									string strTitle = dbRailSegment.ID + "  - " + dbRailSegment.ID2+ " # " + dbRailSegment.ParallelLineNumber;

									string strResAdd = "";
									res += LoadLocalString(ref strResAdd, "SuccessAdded");
							
									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true,
										nRailSegmentKey,
										strResAdd,
										strTitle,
										"Welririx.AssetManagement.Railway.RailSegmentInfoViewerApplet", nRailSegmentKey);

									// The page is marked clean only after a successful add.
									IsClean = true;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// An exception is shown in an error box, and the last result is returned.
				OpenErrorBox(ex);
			}
			
			return res;
		}

	
		/// <summary>
		/// Deletes the grid data.
		/// called by the on click property of the delete clientlink
		/// </summary>
		/// <returns>Result.</returns>
		public Result DeleteGridData()
		{
			Result res = Result.Success;
			
			// SourceID names the grid that raised the delete, and its Bind names the component
			// collection property.
			GridState gsSource = GetControlValue(VContext.SourceID) as GridState;
			bool bAcceptEdits = true;
			
			if (gsSource != null)
			{
				ComponentCollection cc = GetComponentProperty(gsSource.Bind) as ComponentCollection;

				if (cc != null)
				{
					// Only the first deleted key is used. Its text is compared with each link
					// component's type code, and the first match whose removal succeeds ends the
					// loop.
					object oDeletedComponentType = gsSource.DeletedKeys[0];
					IRSEGLinkComponent aComp = null;

					foreach (IComponent oComp in cc)
					{
						aComp = oComp as IRSEGLinkComponent;
						if (aComp.ComponentType.Code == oDeletedComponentType.ToString())
						{
							res = cc.Remove(oComp);
							if (res.IsSuccess)
							{
								break;
							}
						}
					}

					if (res.IsSuccess)
					{
						if (bAcceptEdits)
						{
							// Edits are accepted and the grid is refreshed when res is successful,
							// including when no component matched.
							res = gsSource.AcceptEdits();
						}
					}
					
					if (res.IsSuccess)
					{
						res = gsSource.Refresh(true);
					}
				}
				else
				{
					// A missing collection or grid is reported as an error result rather than
					// thrown.
					res = new Result(30136, ResultSeverity.Error, "Could not find component collection " + gsSource.Bind);
				}
			}
			else
			{
				res = new Result(30135, ResultSeverity.Error, "Could not find grid " + VContext.SourceID);
			}

			return res;
		}

		/// <summary>
		/// Called when [popup railDefn].
		/// </summary>
		/// <returns>Result.</returns>
		public Result OnPopupRailDefn()
		{
			Result res = Result.Success;

			object[] objParam = { true /*ModalDlg*/, GetControlValue(VContext.SourceID) };

			// PopupClosed reads this entry to know which control receives the chosen rail ID.
			VContext.Session[SessionPopupSource] = VContext.SourceID;
			res += CallChildApplet("Welririx.AssetManagement.Railway.RailDefnPopupApplet", new EventDelegate(PopupClosed), objParam);
			return res;
		}


		/// <summary>
		/// Popups the closed.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <returns>Result.</returns>
		public Result PopupClosed(params object[] info)
		{
			// The session entry is consumed only when the popup returns a grid state, and
			// otherwise it is left in place.
			if (info != null && info.Length > 0 && info[0] is GridState && VContext.Session[SessionPopupSource] != null)
			{
				GridState gsSource;

				string sourceControl = (string) VContext.Session[SessionPopupSource];

				VContext.Session.Remove(SessionPopupSource);

				if (info[0] is GridState)
				{
					gsSource = (GridState) info[0];	

					if (gsSource.SelectedRows.Count > 0)
					{
						// Each selected row writes its ID cell to the same control, so with
						// several rows the last one's ID remains.
						foreach (GridState.GridRow row in gsSource.SelectedRows)
						{
							foreach(GridState.GridCell column in row.Cells)
							{
								if (column.Column.ID != null && column.Column.Bind.CompareTo("ID") == 0)
								{
									SetControlValue(sourceControl, column.Value.ToString());
									break;
								}
							}
						}
					}	
				}			
			}
			// Success is returned even when no value was set.
			return Result.Success;
		}
	
	}
}
