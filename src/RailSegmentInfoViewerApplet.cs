/*
 * Info viewer applet for rail segments. SetDefaultValues registers a RailSegment component under
 * the id in m_ASSET and a Rail component under "Rail", and the other methods fetch both from
 * CompList by those ids. InitView loads the segment by asset key and the rail by the segment's ID.
 * The next and previous overrides repeat the rail load after the base moves. DefaultUpdateRule
 * checks the rail ID and duplicates before the base update. The Rule_swp methods load user
 * controls into tabs, and OnPopupRailDefn with PopupClosed hands a picked rail ID back to the
 * calling control.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Railway {

	/// <summary>
	/// Applet for Rail segment Viewer.
	/// </summary>
	public class RailSegmentInfoViewerApplet : AssetInfoViewerApplet {
		private const string m_ASSET = "RailSegment";
		#region Properties

		protected override string m_APP_CREATESERVINSP {
			get {return "Welririx.AssetManagement.Railway.RSEGCreateServiceInspApplet";}
		}
		protected override string m_APP_CREATECONDINSP {
			get {return "Welririx.AssetManagement.Railway.RSEGCreateConditionInspectionApplet";}
		}
		protected override string m_APP_CREATECOMPINSP {
			get {return "Welririx.AssetManagement.Railway.RSEGCreateComponentInspectionApplet";}
		}

		protected override string m_APP_CREATEASSET  {
			get {return "Welririx.AssetManagement.Railway.RailSegmentApplet"; }
		}

		protected override string m_PAGE_INFOVIEWER {
			get {return PagePath+"/Segment/RailSegmentInfoViewer.aspx";}
		}

		#endregion

		#region Initialization Methods

		protected override Result SetDefaultValues() {
			Result res = Result.Success;
			// Exceptions are shown through OpenErrorBox instead of propagating, and the method
			// then returns whatever res held when the throw happened.
			try {
				res = base.SetDefaultValues();
				CompList.Add(NewComponent("Welririx.AssetManagement.Railway.RailSegment", Context.CurrentUser),m_ASSET);
				CompList.Add(NewComponent("Welririx.AssetManagement.Railway.Rail", Context.CurrentUser), "Rail");
			}
			catch (Exception e) {
				OpenErrorBox(e);
			}
			return res;
		}	
		/// <summary>
		/// InfoViewer was selected from the query pane
		///	Set up the information needed and open the infoviewer
		/// </summary>
		/// <param name="objKey"></param>
		/// <returns>Success on success</returns>
		public override Result InitView(Object objKey) {
			Result res = Result.Success;
			try {
				// The viewer is set up first, then objKey is converted to the int asset key that
				// the segment loads by.
				InitInfoViewer(objKey,m_ASSET);

			    //fetch RailSegment
				int assetKey = Converter.CastToInt(objKey);
				IRailSegment segment = (IRailSegment)CompList.GetByID(m_ASSET);
				segment.AssetKey = assetKey;
				res = segment.LoadByKey();
           
                //fetch Rail
				IRail rail = (IRail)CompList.GetByID("Rail");
				// The rail is looked up by the segment's ID, so it can only load after the
				// segment; += merges the two results.
				if (rail != null) {
					rail.ID = segment.ID;
					res += rail.LoadByID();
				}

				// For example, if the segment loads but the rail does not, the combined result
				// fails and the message box shows instead of the window.
				if (res.IsSuccess) {
					res = OpenWindow(PagePath+"/Segment/RailSegmentInfoViewer.aspx",Width,Height);
				}
				else {
					OpenMessageBox("Could not open InfoViewer: failed to load Rail segment.");
				}
			} 
			catch (Exception e) {
				OpenErrorBox(e);
			}
			return res;
		}

		protected override Result InitialLoad() {
			Result res = Result.Success;
			// Each tab page gets this applet's instance id. Only the page whose Method is
			// Rule_swpLocation has content loaded here; the other pages stay empty at this point.
			TabPane tp = (TabPane) FindControl("TPViewer");
			if (tp != null) {
				foreach (TabPage page in tp.Controls) {
					page.AppletId = VContext.InstanceId;
					switch (page.Method){
						case "Rule_swpLocation":
							res = page.LoadContent(PagePath+"/Segment/RSEGViewer_Location.ascx");
							break;
					}
				}
			}
			IRailSegment
				segment = (IRailSegment)CompList.GetByID(m_ASSET);
			if (segment != null) {
				res += InitialLoad(segment.AssetKey, (int)AssetType.RailSegment);
			}
			return res;
		}

		protected override Result InitialLoad(string id) {	
			Result res = Result.Success;
						
			// Each drop-down is filled with units from the named category; for example,
			// ddbLengthUOM gets LENGTH. Results are summed with +=, so one failure still lets the
			// rest and base.InitialLoad run.
			res += LoadUOMDropDownBox("ddbLoadLimitUOM", "WEIGHT");
			res += LoadUOMDropDownBox("ddbDVolumeUOM", "VOLUME");
			res += LoadUOMDropDownBox("ddbMVolumeUOM", "VOLUME");
			res += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbBaseDepthUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbHighElevationUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbLowElevationUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbFromReferenceUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbToReferenceUOM", "LENGTH");
			res += base.InitialLoad(id);
			return res;
		}

		#endregion

		#region Rule Methods

		public override Result DefaultUpdateRule() {
			Result res = Result.Success;

			//follow railsegment however there are some differences, we return railsegment 
			//via infoviewer from rail query.
			//1. if the rail ID does not exist, prompt message
			IRailSegment
				segment = (IRailSegment)CompList.GetByID(m_ASSET);
			if (segment != null) {
				IRail
					rail = (IRail)CompList.GetByID("Rail");
				if (rail != null) {
					rail.ID = segment.ID;
					res = rail.LoadByID();
					// A no-data result may also count as success, since DeleteGridData tests both
					// flags. This case therefore has to come before the IsSuccess branch, or an
					// unknown rail ID would reach the update.
					if (res.IsNoDataFound) {
						string message = "";
						res += LoadLocalString(ref message, "RailIDNotExist");
						SetValidationMessage("EBRailID", message);
					} 
					else if (IsDuplicateID(segment)) {
						// The duplicate case discards the rail load result, shows a message and
						// skips the base update; the returned result then reflects only the string
						// lookup.
						res = Result.Success;
						string message = "";
						res += LoadLocalString(ref message, "IDExists");
						OpenMessageBox(message);	
					} else if (res.IsSuccess){
						res = base.DefaultUpdateRule();
					}	
				}
			}
			return res;
		}

		/// <summary>
		/// Deletes one row from a component grid. It removes the matching component from the bound
		/// collection, deletes the stored link record for the current segment, then accepts the
		/// grid edits and refreshes. A missing grid or collection yields a RunTimeError result
		/// naming the source id or the bind.
		/// </summary>
		public Result DeleteGridData() {
			Result res = Result.Success;
			GridState gState = GetControlValue(VContext.SourceID) as GridState;
			bool commitChanges = true;

			if (gState != null) {
				ComponentCollection col = GetComponentProperty(gState.Bind) as ComponentCollection;
				if (col != null) {
					// Only the first deleted key is handled. Rows match when the component type
					// code equals the key's string form.
					object key = gState.DeletedKeys[0];
					foreach (IComponent comp in col) {
						IRSEGLinkComponent linkComponent = comp as IRSEGLinkComponent;
						if (linkComponent.ComponentType.Code == key.ToString()) {
							res = col.Remove(comp);
							if (res.IsSuccess)
								break;
						}
					}
					if (res.IsSuccess) {
						IRailSegment
							seg = (IRailSegment)CompList.GetByID(m_ASSET);
						if (seg != null) {
							IRSEGLinkComponent
								link = (IRSEGLinkComponent)NewComponent("Welririx.AssetManagement.Railway.RSEGLinkComponent", CurrentUser);
							if (link != null) {
								link.Asset = seg.Asset;
								link.ComponentType.Code = key.ToString();
								// The stored link is deleted only if a record for this asset and
								// code was found; no data leaves res successful and skips the
								// delete.
								res = link.Load();
								if (res.IsSuccess && !res.IsNoDataFound)
									res = link.DeleteLinkComponent();
							}
						}
					}
					// Edits are accepted and the grid refreshed only after both removals succeed.
					if (res.IsSuccess) {
						if (commitChanges) {
							res = gState.AcceptEdits();
						}
					}
					if (res.IsSuccess)
						res = gState.Refresh(true);
				}
				else {
					res = new Result(30136L,ResultSeverity.RunTimeError,
						"Could not find component collection "+gState.Bind);
				}
			}
			else {
				res = new Result(30135L,ResultSeverity.RunTimeError,
					"Could not find grid "+VContext.SourceID);
			}


			return res;
		}

		public override Result InfoNextButtonClicked(object assetviewerparam, bool windowClosed) { 
			Result res = Result.Success;
			// The base call moves to another segment, so the rail is reloaded by the new segment
			// ID to keep the two components in step.
			res = base.InfoNextButtonClicked(assetviewerparam,windowClosed);
			if (res.IsSuccess) {
				IRailSegment segment = (IRailSegment)CompList.GetByID(m_ASSET);
				IRail rail = (IRail)CompList.GetByID("Rail");
				if (segment != null && rail != null) {
					rail.ID = segment.ID;
					res = rail.LoadByID();
				}
			}
			return res;
		}

		public override Result InfoPreviousButtonClicked(object assetviewerparam, bool windowClosed) {
			Result res = Result.Success;
			res = base.InfoPreviousButtonClicked(assetviewerparam,windowClosed);
			if (res.IsSuccess) {
				IRailSegment segment = (IRailSegment)CompList.GetByID(m_ASSET);
				IRail rail = (IRail)CompList.GetByID("Rail");
				if (segment != null && rail != null) {
					rail.ID = segment.ID;
					res = rail.LoadByID();
				}
			}
			return res;
		}

		public Result Rule_swpLocation(params object[] keys) {
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Segment/RSEGViewer_Location.ascx");
			return res;
		}

		public Result Rule_swpStructural(params object[] keys) {
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Segment/RSEGViewer_Structural.ascx");
			return res;
		}

		public Result Rule_swpAssociated(params object[] keys) {
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Segment/RSEGViewer_Associated.ascx");
			// The associated tab also loads the safety message collection, and that result is
			// added to the tab load result.
			res += LoadSafetyMessageCollection();

			return res;
		}

		public Result Rule_swpAttach(params object[] keys) {
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Segment/RSEGViewer_Attachment.ascx");
			return res;
		}

		public Result Rule_swpComments(params object[] keys) {
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Segment/RSEGViewer_Comments.ascx");
			return res;
		}

		public Result Rule_swpComponents(params object[] keys) {
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Segment/RSEGViewer_Components.ascx");
			return res;
		}

		public Result OnPopupRailDefn() {
			Result res = Result.Success;
			object[]
				param = new object[2];
			// The child applet receives true and the source control's current value. The source id
			// is kept in session so that PopupClosed knows which control to fill.
			param[0] = true;
			param[1] = GetControlValue(VContext.SourceID);
			VContext.Session[SessionPopupSource] = VContext.SourceID;
			res += CallChildApplet("Welririx.AssetManagement.Railway.RailDefnPopupApplet", new EventDelegate(PopupClosed), param);
			return res;
		}

		public Result PopupClosed(params object[] info) {
			// Acts only when the popup returned a GridState and the session still holds a source
			// id. That id is removed first, so a later close cannot reuse it.
			if (info != null && info.Length >0 && info[0] is GridState && VContext.Session[SessionPopupSource] != null) {
				string source = (string)VContext.Session[SessionPopupSource];
				VContext.Session.Remove(SessionPopupSource);

				GridState gState = info[0] as GridState;
				if (gState!=null && gState.SelectedRows.Count > 0) {
					foreach (GridState.GridRow row in gState.SelectedRows) {
						foreach (GridState.GridCell cell in row.Cells) {
							// In each selected row, the first cell bound to ID is written to the
							// source control; with several rows selected, the last row's value is
							// the one left.
							if (cell.Column.ID != null && cell.Column.Bind.CompareTo("ID")==0) {
								SetControlValue(source, cell.Value.ToString());
								break;
							}
						}
					}
				}
			}
			return Result.Success;
		}

		#endregion

	}
}
