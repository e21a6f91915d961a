using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Railway 
	{
	/// <summary> 
	/// Summary description for RailDefnPopupApplet.
	/// </summary>
	///
	public class RailDefnPopupApplet : SearchApplet
	{
		//variables for received Bind and Index
		private const string m_Rail = "Rail";

		//action flags: will tell if it is a new item being added or an updated item.
		//Note: This implementation requires that server and client ActionFlags match
		public const int m_nActionAdd = 1;
		/// <summary>
		/// GetGridCellData reads AddedRows for m_nActionAdd. Any other value, this one included,
		/// reads UpdatedRows.
		/// </summary>
		public const int m_nActionUpd = 2;
		
		
		/// <summary>
		/// The session key is scoped to the applet instance, so separate popups keep separate rail
		/// IDs.
		/// </summary>
		protected string SessionRailID
		{
			get
			{
				return VContext.InstanceId + "_RAILID";
			}
		}

		/// <summary>
		/// Initializes the rail defn popup.
		/// </summary>
		/// <returns>Result</returns>
		public override Result InitView()
		{
			return base.InitView(true, PagePath + "/RailDefn/RailDefnPopup.ascx");
		}

		/// <summary>
		/// Initializes the rail defn popup.
		/// </summary>
		/// <param name="modal">if set to <c>true</c> [modal].</param>
		/// <returns>Result</returns>
		public Result InitView(bool modal)
		{
			return base.InitView(modal, true, PagePath + "/RailDefn/RailDefnPopup.ascx");
		}

		/// <summary>
		/// Initializes the rail defn popup.
		/// </summary>
		/// <param name="modal">if set to <c>true</c> [modal].</param>
		/// <param name="RailID">The rail ID.</param>
		/// <returns>Result.</returns>
		public Result InitView(bool modal, string RailID)
		{
			Result res = InitView(modal);
			// Stored after the view is initialised. PerformSearch reads it, and
			// CleanUpStateSettings removes it.
			VContext.Session[SessionRailID] = RailID;
			return res;
		}

		/// <summary>
		/// Performs the search.
		/// </summary>
		/// <param name="wheres">The wheres.</param>
		/// <param name="substitute">if set to <c>true</c> [substitute].</param>
		/// <returns>Result.</returns>
		protected override Result PerformSearch(DBOperativeCollection wheres, bool substitute)
		{
			Result res = Result.Success;
			string AssetRailID = (string) VContext.Session[SessionRailID];

			if (wheres == null)
			{
				wheres = new DBOperativeCollection();
			}
			else if (wheres.Count > 0)
			{
				// Only the first condition is examined. It is dropped when its value is empty;
				// otherwise it is retargeted to Rail.ID.
				if ((wheres[0].Value != null) && (wheres[0].Value.ToString().Length == 0))
					wheres.RemoveAt(0);
				else if (wheres.Count > 0)
				{
					IDOperativeByCommonID whereLinkID = wheres[0] as IDOperativeByCommonID;
					whereLinkID.QualifiedCommonID = "Rail.ID";
				}
			}
			// Never null at this point, because a null input was replaced above.
			if (wheres != null)
			{
				// When a rail ID was stored, that rail is excluded from the results. A null or
				// blank ID adds no filter.
				if (AssetRailID != null && AssetRailID.Trim().Length > 0)
				{
					wheres.Add(new IDOperativeByCommonID("AssetManagement.Railway",
						"Rail.ID",
						ComparisonOperator.NotEqualTo,
						AssetRailID));
				}
				res = base.PerformSearch(wheres, substitute);	// call base class search and get ready for notifications.
			}

			return res;
		}
		
		/// <summary>
		/// Cleans up state settings.
		/// </summary>
		protected override void CleanUpStateSettings()
		{
			if ((VContext.Session != null) && (VContext.Session[SessionRailID] != null))
			{
				VContext.Session.Remove(SessionRailID);
			}
			
			base.CleanUpStateSettings();
		}
		
		/// <summary>
		/// Called when [rail add].
		/// </summary>
		/// <returns>Result.</returns>
		public Result OnRailAdd()
		{
			Result res = Result.Success;
			
			IRail rail = (IRail)NewComponent("Welririx.AssetManagement.Railway.Rail");
			if (rail != null)
				{
				// GetGridCellData returns an empty string when the grid, a single added row, or
				// the column is not found.
				rail.ID = GetGridCellData("ID", "gRailDefnPopup", m_nActionAdd).ToString();

				rail.Description = GetGridCellData("Description", "gRailDefnPopup", m_nActionAdd).ToString();

				res += rail.BeginTransaction();

				if (res.IsSuccess)
					{
					res += rail.Add();
				
					if (res.IsSuccess)
					{
						// Grid edits are accepted and the search is re-run before the commit. The
						// commit result is still added to res.
						GridState gRail = GetControlValContaining<GridState>("gRailDefnPopup");
						gRail.AcceptEdits();

						PerformSearch();

						res += rail.CommitTransaction();
					}
					else
					{
						res += rail.RollBackTransaction();
					}
				}
			}
			
			return res;
		}
		
		/// <summary>
		/// Called when [rail UPD].
		/// </summary>
		/// <returns>Result.</returns>
		public Result OnRailUpd()
		{
			Result res = Result.Success;
		
			IRail rail = (IRail)NewComponent("Welririx.AssetManagement.Railway.Rail");
			if (rail != null)
				{
				// int.Parse throws when the key cell is missing (an empty string is returned then)
				// or is not numeric.
				rail.RailKey = int.Parse(GetGridCellData("RailKey", "gRailDefnPopup", m_nActionUpd).ToString());

				res +=	rail.LoadByKey();
				if ((! res.IsNoDataFound))
					{
					rail.ID = GetGridCellData("ID", "gRailDefnPopup", m_nActionUpd).ToString();

					rail.Description = GetGridCellData("Description", "gRailDefnPopup", m_nActionUpd).ToString();
		
					res += rail.BeginTransaction();

					if (res.IsSuccess)
					{
						res += rail.Update();

						if (res.IsSuccess)
						{
							GridState gRail = GetControlValContaining<GridState>("gRailDefnPopup");
							gRail.AcceptEdits();

							PerformSearch();

							res += rail.CommitTransaction();
						}
						else
						{
							res += rail.RollBackTransaction();
						}
					}
				}
			}
			
			return res;
		}
		
		/// <summary>
		/// Called when [rail del].
		/// </summary>
		/// <returns>Result.</returns>
		public Result OnRailDel()
		{
			Result	res = Result.Success;
			int RailKey = 0;
			
			//Get the Rail Component
			IRail rail = (IRail)NewComponent("Welririx.AssetManagement.Railway.Rail");
			if (rail != null)
				{
				string gridName = GetGridName("gRailDefnPopup");

				if (gridName.Length > 0)
				{                                                     
					GridState gs = GetControlValue(gridName) as GridState;

					// Deletes only when exactly one row was deleted. The key must be a boxed int,
					// or the cast throws.
					if (gs != null)
						if (gs.DeletedKeys.Count == 1)
							RailKey = (int) gs.DeletedKeys[0];
				}

				// A key of zero means no single deleted row was found; Success is returned with
				// nothing deleted.
				if (RailKey > 0)
				{
					rail.RailKey = RailKey;
	
					res += rail.LoadByKey();

					if (res.IsSuccess)
						if (!res.IsNoDataFound)
						{
							res += rail.BeginTransaction();
			
							if (res.IsSuccess)
							{
								res += rail.Delete();				
				    
								if (res.IsSuccess)
									res += rail.CommitTransaction();
								else
									res += rail.RollBackTransaction();
							}
						}
					}
				}
			
			return res;
		}

		/// <summary>  
		/// Get Grid Cell Data. 
		///
		/// sBind: Grid Cell Bind
		/// sGridName: Which grid the cell sits on
		/// nActionFlag:
		///		Add action (AddedRow) = 1 (m_nActionAdd)
		///		Update action (UpdatedRow) = 2	(m_nActionUpd)
		/// </summary>  
		/// <param name="sBind">The s bind.</param>
		/// <param name="sGridName">Name of the s grid.</param>
		/// <param name="nActionFlag">The n action flag.</param>
		/// <returns>cell data</returns>
		public object GetGridCellData(string sBind, string sGridName, int nActionFlag) 
		{
			object val = "";	
			string gridName = "";

			if ((sGridName != null) && (sGridName.Length > 0)) 
			{
				gridName = GetGridName(sGridName);

				if (gridName.Length > 0) 
				{                                                     
					GridState gs = GetControlValue(gridName) as GridState;	

					if (gs != null) 
					{
						GridState.GridRowCollection grs = null;

						if (nActionFlag == m_nActionAdd)
							grs = gs.AddedRows;
						else
							grs = gs.UpdatedRows;

						// Data is read only when exactly one row was added or updated. Otherwise
						// the empty-string default is returned.
						if (grs.Count == 1) 
						{
							foreach(GridState.GridCell col in grs[0].Cells)
							{
								//to verify that we found the correct column
								if (col.Column.ID != null && col.Column.Bind.CompareTo(sBind) == 0)
								{
									//get the data from the cell
									val = col.Value;
									break;
								}
							}
						}				
					}
				}
			}
	
			return val;
		}

		//Get the Grid Name bind to the ClientID
		private string GetGridName(string sName)
		{
			string gridName = "";

			string	dicKeyVal = "";
			IDictionaryEnumerator allKeys = VContext.ControlValues.GetEnumerator();
			
			if (allKeys != null)
			{
				while (allKeys.MoveNext()) 
				{
					dicKeyVal = allKeys.Key.ToString();
				
					if (dicKeyVal.EndsWith(sName))
					{
						gridName = dicKeyVal;
						break;
					}
				}
			}
				
			return gridName;
		}

	}

}
