// Stand-in for the Welririx platform (Welririx.UI.Web.Controls): pages that find their applet,
// bind controls to its components, run the rule a button names, and controls that render plain HTML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;

namespace Welririx.UI.Web.Controls
{
	public class Page : System.Web.UI.Page
	{
		public Applet Applet;

		/// <summary>The heading the page shows.</summary>
		public string HeaderTitle { get; set; }

		/// <summary>The file name of the page shown.</summary>
		public string ViewPage { get { return Context == null ? null : System.IO.Path.GetFileName(Request.Path); } }
		readonly List<Command> m_Commands = new List<Command>();

		public static IEnumerable<System.Web.UI.Control> Descendants(System.Web.UI.Control root)
		{
			if (root == null) yield break;
			foreach (System.Web.UI.Control c in root.Controls)
			{
				yield return c;
				foreach (var d in Descendants(c)) yield return d;
			}
		}

		public static System.Web.UI.Control FindById(System.Web.UI.Control root, string id)
		{
			return Descendants(root).FirstOrDefault(c => string.Equals(c.ID, id, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>The applet of this request, found before the page's own Init has run.</summary>
		internal Applet RequestApplet()
		{
			return AppletSession.Current.Find(Request.QueryString["aid"]);
		}

		/// <summary>The user control the applet of this request shows, if it names one.</summary>
		internal string UserControlPath()
		{
			Applet a = RequestApplet();
			return a == null ? null : a.UserControlPath;
		}

		public void AddCommand(Command command) { m_Commands.Add(command); }

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			Applet = AppletSession.Current.Find(Request.QueryString["aid"]);
			if (Applet == null)
			{
				Response.Redirect(Applet.HomePage, true);
				return;
			}
			Applet.Page = this;
			foreach (var pane in Descendants(this).OfType<TabPane>().ToList()) pane.Restore(Applet);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (Request.HttpMethod == "POST") ProcessPost(Request.Form);
			else if (!Applet.Loaded)
			{
				Result r = Applet.RunInitialLoad();
				if (!r.IsSuccess) Applet.OpenMessageBox(r.Message);
			}
			GoToNextPage();
		}

		/// <summary>Writes the posted values back to the components, then runs the rule of the control that fired.</summary>
		internal void ProcessPost(NameValueCollection form)
		{
			Applet.VContext.ControlValues.Clear();
			Applet.ValidationMessages.Clear();
			foreach (var c in Descendants(this).OfType<WControl>().ToList()) c.ReadPosted(form, Applet);
			string evt = form["__evt"];
			if (string.IsNullOrEmpty(evt) || Applet.ValidationMessages.Count > 0) return;
			string[] parts = evt.Split(new[] { '|' }, 3);
			string source = parts[0], rule = parts.Length > 1 ? parts[1] : "", arg = parts.Length > 2 ? parts[2] : "";
			var control = FindById(this, source) as WControl;
			if (control != null) rule = control.PrepareEvent(rule, ref arg, Applet);
			if (string.IsNullOrEmpty(rule)) return;
			Result r = arg.Length > 0 ? Applet.RunRule(rule, source, arg) : Applet.RunRule(rule, source);
			if (!r.IsSuccess && !string.IsNullOrEmpty(r.Message)) Applet.OpenMessageBox(r.Message);
			foreach (var pane in Descendants(this).OfType<TabPane>().ToList()) pane.Restore(Applet);
		}

		void GoToNextPage()
		{
			AppletSession s = AppletSession.Current;
			string url = s.NextUrl, aid = s.NextAppletId;
			s.NextUrl = null;
			if (url == null) return;
			if (aid == Applet.InstanceId && string.Equals(ResolveUrl(url), Request.Path, StringComparison.OrdinalIgnoreCase)) return;
			Response.Redirect(ResolveUrl(url) + (aid == null ? "" : (url.Contains("?") ? "&" : "?") + "aid=" + aid), false);
			Context.ApplicationInstance.CompleteRequest();
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			foreach (var c in m_Commands) c.Execute(this);
		}

		/// <summary>Shows the applet's title and its message boxes above the form; a page left for another keeps them for that one.</summary>
		protected override void Render(HtmlTextWriter writer)
		{
			if (Response.RedirectLocation != null) return;
			var sw = new StringWriter();
			base.Render(new HtmlTextWriter(sw));
			string html = sw.ToString();
			var top = new System.Text.StringBuilder();
			top.Append("<p><a href=\"").Append(ResolveUrl(Applet.HomePage)).Append("\">Start page</a></p>");
			if (!string.IsNullOrEmpty(HeaderTitle)) top.Append("<h1>").Append(HttpUtility.HtmlEncode(HeaderTitle)).Append("</h1>");
			else if (Applet.Title.Length > 0) top.Append("<h1>").Append(HttpUtility.HtmlEncode(Applet.Title)).Append("</h1>");
			foreach (string m in Applet.Messages) top.Append("<div class=\"message\">").Append(HttpUtility.HtmlEncode(m)).Append("</div>");
			Applet.Messages.Clear();
			Applet.ValidationMessages.Clear();
			int i = html.IndexOf("<form", StringComparison.OrdinalIgnoreCase);
			writer.Write(i < 0 ? top + html : html.Insert(i, top.ToString()));
		}
	}

	public class InfoViewerPage : Page
	{
	}

	/// <summary>A command a page carries out before it renders.</summary>
	public abstract class Command
	{
		public abstract void Execute(Page page);
	}

	/// <summary>Makes a tab of a tab pane current; the pane is named by its id or client id.</summary>
	public class CmdSetCurrentTab : Command
	{
		readonly string m_Pane, m_Tab;

		public CmdSetCurrentTab(string paneId, string tabKey)
		{
			m_Pane = paneId;
			m_Tab = tabKey;
		}

		public override void Execute(Page page)
		{
			var pane = Page.Descendants(page).OfType<TabPane>().FirstOrDefault(p => p.ClientID == m_Pane || m_Pane.EndsWith("_" + p.ID) || p.ID == m_Pane);
			if (pane != null) page.Applet.ViewState["tab:" + pane.ID] = m_Tab;
		}
	}

	/// <summary>Sets a property of a control, named by its id or decorated name, before the page renders.</summary>
	public class CmdSetControlAttribute : Command
	{
		readonly string m_Control, m_Attribute;
		readonly object m_Value;

		public CmdSetControlAttribute(string control, string attribute, object value)
		{
			m_Control = control;
			m_Attribute = attribute;
			m_Value = value;
		}

		public override void Execute(Page page)
		{
			var c = Page.Descendants(page).FirstOrDefault(x => x.UniqueID == m_Control || x.ID == m_Control);
			if (c != null) Applet.SetMember(c, m_Attribute, m_Value);
		}
	}

	/// <summary>Base of the host's controls: an id, a bind path, a caption.</summary>
	[ParseChildren(false)]
	[PersistChildren(true)]
	public class WControl : System.Web.UI.WebControls.WebControl
	{
		public string Bind { get; set; }
		public string Caption { get; set; }
		public bool Required { get; set; }
		public bool ReadOnly { get; set; }

		protected Applet Applet
		{
			get { var p = Page as Page; return p == null ? null : p.Applet; }
		}

		/// <summary>The bound component's value or, where there is none or the field refused the value posted, the control's own.</summary>
		public virtual object CurrentValue()
		{
			Applet a = Applet;
			if (a == null) return null;
			object v = string.IsNullOrEmpty(Bind) || a.ValidationMessages.ContainsKey(ID) ? null : a.GetComponentProperty(Bind);
			return v ?? a.GetControlValue(ID);
		}

		protected static string Format(object v)
		{
			if (v is int && (int)v == 0) return "";
			if (v is DateTime) return ((DateTime)v) == DateTime.MinValue ? "" : ((DateTime)v).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			return Convert.ToString(v, CultureInfo.InvariantCulture) ?? "";
		}

		/// <summary>Reads the posted value into the control values and the bound component.</summary>
		public virtual void ReadPosted(NameValueCollection form, Applet applet)
		{
			string v = form[UniqueID];
			if (v == null) return;
			Store(applet, v);
		}

		protected void Store(Applet applet, object v)
		{
			applet.VContext.ControlValues[ID] = v;
			if (string.IsNullOrEmpty(Bind) || ReadOnly) return;
			try
			{
				applet.SetComponentProperty(Bind, v);
			}
			catch (Exception e) when (e is FormatException || e is OverflowException)
			{
				applet.SetValidationMessage(ID, applet.GetLocalString("InvalidValue"));
			}
		}

		/// <summary>Lets the control act on an event it fired; returns the rule to run.</summary>
		public virtual string PrepareEvent(string rule, ref string arg, Applet applet) { return rule; }

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (Applet != null && ID != null && !string.IsNullOrEmpty(Bind)) Applet.ControlBinds[ID] = Bind;
		}

		protected void RenderCaption(HtmlTextWriter w)
		{
			if (!string.IsNullOrEmpty(Caption))
				w.Write("<label for=\"" + ID + "\">" + HttpUtility.HtmlEncode(Caption) + (Required ? " *" : "") + "</label> ");
		}

		protected void RenderValidation(HtmlTextWriter w)
		{
			string msg;
			if (Applet != null && ID != null && (Applet.ValidationMessages.TryGetValue(ID, out msg) || Applet.ValidationMessages.TryGetValue(UniqueID, out msg)))
				w.Write(" <span class=\"validation\">" + HttpUtility.HtmlEncode(msg) + "</span>");
		}

		protected static string Attr(string s) { return HttpUtility.HtmlAttributeEncode(s ?? ""); }

		protected override void Render(HtmlTextWriter w) { RenderChildren(w); }
	}

	public class EditBox : WControl
	{
		public bool MultiLine { get; set; }

		/// <summary>The value shown: set by an applet, it is what the page shows and posts.</summary>
		public string Text
		{
			get { return Format(CurrentValue()); }
			set { Applet.VContext.ControlValues[ID] = value; }
		}

		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<div class=\"field\">");
			RenderCaption(w);
			string ro = ReadOnly ? " readonly=\"readonly\"" : "";
			if (MultiLine) w.Write("<textarea id=\"" + ID + "\" name=\"" + UniqueID + "\"" + ro + ">" + HttpUtility.HtmlEncode(Format(CurrentValue())) + "</textarea>");
			else w.Write("<input type=\"text\" id=\"" + ID + "\" name=\"" + UniqueID + "\" value=\"" + Attr(Format(CurrentValue())) + "\"" + ro + " />");
			RenderValidation(w);
			w.Write("</div>");
		}
	}

	/// <summary>A field that holds an asset's ID.</summary>
	public class AssetControl : EditBox
	{
	}

	public class HTMLComments : EditBox
	{
		public HTMLComments() { MultiLine = true; }
	}

	/// <summary>The asset's attachments: one file name or link a line.</summary>
	public class AttachmentsCtl : EditBox
	{
		public AttachmentsCtl() { MultiLine = true; }
	}

	public class Label : WControl
	{
		public string Text { get; set; }

		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<div class=\"field\">");
			RenderCaption(w);
			w.Write("<span id=\"" + ID + "\">" + HttpUtility.HtmlEncode(string.IsNullOrEmpty(Bind) ? Text : Format(CurrentValue())) + "</span></div>");
		}
	}

	public class CheckBox : WControl
	{
		public override void ReadPosted(NameValueCollection form, Applet applet)
		{
			if (form["__cb$" + UniqueID] != null) Store(applet, form[UniqueID] != null ? "true" : "false");
		}

		protected override void Render(HtmlTextWriter w)
		{
			object v = CurrentValue();
			bool on = v is bool ? (bool)v : (v != null && (Format(v) == "1" || Format(v).Equals("true", StringComparison.OrdinalIgnoreCase)));
			w.Write("<div class=\"field\">");
			RenderCaption(w);
			w.Write("<input type=\"hidden\" name=\"__cb$" + UniqueID + "\" value=\"1\" /><input type=\"checkbox\" id=\"" + ID + "\" name=\"" + UniqueID + "\" value=\"true\"" + (on ? " checked=\"checked\"" : "") + " />");
			RenderValidation(w);
			w.Write("</div>");
		}
	}

	public class DropDownBox : WControl
	{
		/// <summary>Fixed items, comma separated, for lists no applet loads.</summary>
		public string Items { get; set; }

		protected override void Render(HtmlTextWriter w)
		{
			List<KeyValuePair<string, string>> items;
			if (Applet == null || !Applet.DropDownItems.TryGetValue(ID, out items))
				items = (Items ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => new KeyValuePair<string, string>(s, s)).ToList();
			string cur = Format(CurrentValue());
			w.Write("<div class=\"field\">");
			RenderCaption(w);
			w.Write("<select id=\"" + ID + "\" name=\"" + UniqueID + "\"><option value=\"\"></option>");
			foreach (var i in items)
				w.Write("<option value=\"" + Attr(i.Key) + "\"" + (string.Equals(i.Key, cur, StringComparison.OrdinalIgnoreCase) ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(i.Value) + "</option>");
			w.Write("</select>");
			RenderValidation(w);
			w.Write("</div>");
		}
	}

	/// <summary>A submit button that runs the rule it names.</summary>
	public class Button : WControl
	{
		public string Text { get; set; }
		public string Rule { get; set; }

		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<button type=\"submit\" id=\"" + ID + "\" name=\"__evt\" value=\"" + Attr(ID + "|" + Rule) + "\">" + HttpUtility.HtmlEncode(Text) + "</button> ");
		}
	}

	public class NavigationBar : WControl
	{
		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<div class=\"navigation\">");
			RenderChildren(w);
			w.Write("</div>");
		}
	}

	public class GroupBox : WControl
	{
		protected override void Render(HtmlTextWriter w)
		{
			w.Write("<fieldset id=\"" + ID + "\">");
			if (!string.IsNullOrEmpty(Caption)) w.Write("<legend>" + HttpUtility.HtmlEncode(Caption) + "</legend>");
			RenderChildren(w);
			w.Write("</fieldset>");
		}
	}

	public class GroupArea : GroupBox
	{
	}

	/// <summary>Layout holders that only show what they contain.</summary>
	public class UCCBindOverride : WControl { }
	/// <summary>A search's layout; where its applet names no searched kind, Moniker names it and Bind the component its fields fill.</summary>
	public class SearchGridLayout : WControl
	{
		public string Moniker { get; set; }

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (Applet != null && !string.IsNullOrEmpty(Moniker) && Applet.CompList.GetByID(Bind) == null) Applet.CompList.Add(Moniker, Bind);
		}
	}
	/// <summary>Shows a user control: its Src, or the one its applet names when FromApplet is set.</summary>
	public class UserControlContainer : WControl
	{
		public string Src { get; set; }
		public bool FromApplet { get; set; }

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			var page = Page as Page;
			string path = FromApplet && page != null ? page.UserControlPath() : Src;
			if (string.IsNullOrEmpty(path)) return;
			System.Web.UI.Control content = Page.LoadControl(path);
			content.ID = "ucc";
			Controls.Add(content);
		}
	}
	public class TextTemplate : WControl { }
	public class GridMapCoordinatorControl : WControl { }

	/// <summary>Tabs; the content of each tab is a user control that a rule loads.</summary>
	public class TabPane : WControl
	{
		public IEnumerable<TabPage> Tabs { get { return Controls.OfType<TabPage>(); } }

		/// <summary>A tab pane holds only its tab pages.</summary>
		protected override void AddParsedSubObject(object obj)
		{
			if (obj is TabPage) base.AddParsedSubObject(obj);
		}

		/// <summary>Loads the content the applet recorded for each tab.</summary>
		public void Restore(Applet applet)
		{
			foreach (TabPage tab in Tabs)
			{
				string path;
				if (applet.ViewState.TryGetValue("tab:" + ID + ":" + tab.Key, out path)) tab.Show(path);
			}
		}

		public string CurrentTab
		{
			get
			{
				string key;
				if (Applet != null && Applet.ViewState.TryGetValue("tab:" + ID, out key)) return key;
				TabPage first = Tabs.FirstOrDefault(t => t.Loaded) ?? Tabs.FirstOrDefault();
				return first == null ? null : first.Key;
			}
		}

		protected override void Render(HtmlTextWriter w)
		{
			string cur = CurrentTab;
			w.Write("<div class=\"tabs\" id=\"" + ID + "\"><div class=\"tabbar\">");
			foreach (TabPage t in Tabs)
				w.Write("<button type=\"submit\" name=\"__evt\" value=\"" + Attr(ID + "|" + t.Method + "|" + t.Key) + "\"" + (t.Key == cur ? " class=\"current\"" : "") + ">" + HttpUtility.HtmlEncode(t.Title ?? t.Key) + "</button> ");
			w.Write("</div>");
			TabPage current = Tabs.FirstOrDefault(t => t.Key == cur);
			if (current != null) current.RenderControl(w);
			w.Write("</div>");
		}
	}

	public class TabPage : WControl
	{
		string m_Loaded;

		public string Title { get; set; }
		public string Method { get; set; }
		public int AppletId { get; set; }

		/// <summary>The tab's key: its id.</summary>
		public string Key { get { return ID; } }

		public bool Loaded { get { return m_Loaded != null; } }

		public Result LoadContent(string path)
		{
			Applet a = Applet;
			var pane = Parent as TabPane;
			if (a != null && pane != null) a.ViewState["tab:" + pane.ID + ":" + Key] = path;
			Show(path);
			return Result.Success;
		}

		internal void Show(string path)
		{
			if (m_Loaded == path) return;
			if (m_Loaded != null) Controls.Clear();
			m_Loaded = path;
			System.Web.UI.Control content = Page.LoadControl(path);
			content.ID = "tab_" + Key;
			Controls.Add(content);
		}
	}

	/// <summary>A column of a grid: a bind path relative to the row.</summary>
	public class GridColumn : WControl
	{
		public bool Editable { get; set; }
	}

	/// <summary>A table of the components of a collection, with open, delete and add rows.</summary>
	public class Grid : WControl
	{
		/// <summary>The path, relative to a row, of the row's key.</summary>
		public string KeyBind { get; set; }
		public string SelectRule { get; set; }
		public string DeleteRule { get; set; }
		public string AddRule { get; set; }
		/// <summary>Makes the editable cells of the rows shown editable; the rule gets the row changed.</summary>
		public string UpdateRule { get; set; }
		/// <summary>Makes the editable cells of the rows shown editable, their values written back to the rows.</summary>
		public bool AllowEdit { get; set; }
		/// <summary>Shows an empty row whose values are added to the bound collection.</summary>
		public bool AllowAdd { get; set; }
		/// <summary>Takes its columns from the applet's ListColumns, else from the fields of its first row.</summary>
		public bool AutoColumns { get; set; }

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			var page = Page as Page;
			AddAutoColumns(page == null ? null : page.RequestApplet());
		}

		/// <summary>Rows found by a rule show the columns of their fields.</summary>
		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			AddAutoColumns(Applet);
		}

		void AddAutoColumns(Applet applet)
		{
			if (!AutoColumns || applet == null || Columns.Any()) return;
			var names = Applet.GetMember(applet, "ListColumns") as string[];
			if (names == null)
			{
				var first = Rows(applet).OfType<Component>().FirstOrDefault();
				names = first == null ? new string[0] : first.Fields().Keys.ToArray();
			}
			foreach (string n in names)
				Controls.Add(new GridColumn { ID = "col" + n.Replace(".", ""), Bind = n, Caption = n, Editable = !n.Contains(".") });
		}

		public IEnumerable<GridColumn> Columns { get { return Controls.OfType<GridColumn>(); } }

		public IList Rows() { return Rows(Applet); }

		IList Rows(Applet applet)
		{
			var items = (applet == null || string.IsNullOrEmpty(Bind) ? null : applet.GetComponentProperty(Bind)) as IEnumerable;
			return items == null ? new ArrayList() : new ArrayList(items.Cast<object>().ToList());
		}

		static object Path(object row, string path)
		{
			foreach (string p in path.Split('.'))
				if (row != null) row = Applet.GetMember(row, p);
			return row;
		}

		static void SetPath(object row, string path, object value)
		{
			string[] p = path.Split('.');
			object owner = row;
			for (int k = 0; k < p.Length - 1 && owner != null; k++) owner = Applet.GetMember(owner, p[k]);
			if (owner != null) Applet.SetMember(owner, p[p.Length - 1], value);
		}

		GridState NewState(Applet applet)
		{
			var s = new GridState(Bind);
			foreach (GridColumn c in Columns) s.Columns.Add(c);
			return s;
		}

		GridState.GridRow StateRow(object item)
		{
			var r = new GridState.GridRow { Component = item as IComponent };
			foreach (GridColumn c in Columns) r.Cells.Add(new GridState.GridCell { Column = c, Value = Path(item, c.Bind) });
			return r;
		}

		public override void ReadPosted(NameValueCollection form, Applet applet)
		{
			GridState s = NewState(applet);
			if (form["__grid$" + UniqueID] == null) return;
			var added = new GridState.GridRow();
			foreach (GridColumn c in Columns)
				added.Cells.Add(new GridState.GridCell { Column = c, Value = form[UniqueID + "$add$" + c.ID] ?? "" });
			if (added.Cells.Any(c => ((string)c.Value).Length > 0)) s.AddedRows.Add(added);
			IList rows = string.IsNullOrEmpty(UpdateRule) && !AllowEdit ? new ArrayList() : Rows();
			for (int i = 0; i < rows.Count; i++)
			{
				GridState.GridRow row = StateRow(rows[i]);
				bool edited = false;
				foreach (GridState.GridCell c in row.Cells.Where(c => c.Column.Editable))
				{
					string v = form[UniqueID + "$" + i + "$" + c.Column.ID];
					if (v == null || v == Format(c.Value)) continue;
					c.Value = v;
					edited = true;
					if (AllowEdit) SetPath(rows[i], c.Column.Bind, v);
				}
				if (edited) s.UpdatedRows.Add(row);
			}
			applet.VContext.ControlValues[ID] = s;
		}

		public override string PrepareEvent(string rule, ref string arg, Applet applet)
		{
			var s = applet.GetControlValue(ID) as GridState ?? NewState(applet);
			applet.VContext.ControlValues[ID] = s;
			IList rows = Rows();
			int i;
			string row = arg;
			arg = "";
			if (rule == "@select" || rule == "@delete" || rule == "@update")
			{
				if (!int.TryParse(row, out i) || i < 0 || i >= rows.Count) return null;
				if (rule == "@select")
				{
					s.SelectedRows.Add(StateRow(rows[i]));
					return SelectRule;
				}
				if (rule == "@update")
				{
					s.UpdatedRows.RemoveAll(r => r.Component != rows[i]);
					if (s.UpdatedRows.Count == 0) s.UpdatedRows.Add(StateRow(rows[i]));
					return UpdateRule;
				}
				s.DeletedKeys.Add(Path(rows[i], KeyBind));
				var list = applet.GetComponentProperty(Bind) as IList;
				if (list != null) list.Remove(rows[i]);
				return DeleteRule;
			}
			if (rule == "@add")
			{
				// An add row with fields adds nothing while they are empty; one without fields is a plain button.
				if (s.AddedRows.Count == 0 && Columns.Any(c => c.Editable)) return null;
				if (!string.IsNullOrEmpty(AddRule)) return AddRule;
				var items = applet.GetComponentProperty(Bind) as ComponentCollection;
				if (items == null) return null;
				Component item = items.NewItem();
				foreach (GridState.GridCell c in s.AddedRows[0].Cells) SetPath(item, c.Column.Bind, c.Value);
				items.Add(item);
				s.AcceptEdits();
				return null;
			}
			return rule;
		}

		protected override void Render(HtmlTextWriter w)
		{
			var cols = Columns.ToList();
			IList rows = Rows();
			w.Write("<input type=\"hidden\" name=\"__grid$" + UniqueID + "\" value=\"1\" />");
			if (!string.IsNullOrEmpty(Caption)) w.Write("<h3>" + HttpUtility.HtmlEncode(Caption) + "</h3>");
			w.Write("<table class=\"grid\" id=\"" + ID + "\"><tr>");
			foreach (var c in cols) w.Write("<th>" + HttpUtility.HtmlEncode(c.Caption ?? c.Bind) + "</th>");
			w.Write("<th></th></tr>");
			for (int i = 0; i < rows.Count; i++)
			{
				w.Write("<tr>");
				foreach (var c in cols)
					w.Write(c.Editable && (AllowEdit || !string.IsNullOrEmpty(UpdateRule)) ? "<td><input type=\"text\" name=\"" + UniqueID + "$" + i + "$" + c.ID + "\" value=\"" + Attr(Format(Path(rows[i], c.Bind))) + "\" /></td>"
						: "<td>" + HttpUtility.HtmlEncode(Format(Path(rows[i], c.Bind))) + "</td>");
				w.Write("<td>");
				if (!string.IsNullOrEmpty(UpdateRule)) w.Write("<button type=\"submit\" name=\"__evt\" value=\"" + ID + "|@update|" + i + "\">Update</button> ");
				if (!string.IsNullOrEmpty(SelectRule)) w.Write("<button type=\"submit\" name=\"__evt\" value=\"" + ID + "|@select|" + i + "\">Open</button> ");
				if (!string.IsNullOrEmpty(DeleteRule)) w.Write("<button type=\"submit\" name=\"__evt\" value=\"" + ID + "|@delete|" + i + "\">Delete</button>");
				w.Write("</td></tr>");
			}
			if (AllowAdd || !string.IsNullOrEmpty(AddRule))
			{
				w.Write("<tr>");
				foreach (var c in cols) w.Write(c.Editable ? "<td><input type=\"text\" name=\"" + UniqueID + "$add$" + c.ID + "\" /></td>" : "<td></td>");
				w.Write("<td><button type=\"submit\" name=\"__evt\" value=\"" + ID + "|@add|\">Add</button></td></tr>");
			}
			w.Write("</table>");
			RenderValidation(w);
		}
	}

	/// <summary>What a grid's post-back carries: its rows added, updated, selected and deleted.</summary>
	public class GridState
	{
		public class GridCell
		{
			public GridColumn Column;
			public object Value;
		}

		public class GridRowCollection : List<GridRow>
		{
		}

		public class GridRow
		{
			public IComponent Component;
			public List<GridCell> Cells = new List<GridCell>();
		}

		public GridState(string bind) { Bind = bind; }

		public string Bind;
		public bool NeedsRefresh;
		public List<GridColumn> Columns = new List<GridColumn>();
		public GridRowCollection AddedRows = new GridRowCollection();
		public GridRowCollection UpdatedRows = new GridRowCollection();
		public GridRowCollection SelectedRows = new GridRowCollection();
		public List<object> DeletedKeys = new List<object>();

		/// <summary>The edits are taken into the components: the state forgets them.</summary>
		public Result AcceptEdits()
		{
			AddedRows.Clear();
			UpdatedRows.Clear();
			DeletedKeys.Clear();
			return Result.Success;
		}

		public Result Refresh(bool reload)
		{
			NeedsRefresh = reload;
			return Result.Success;
		}
	}
}

namespace Welririx.UI.Web.Controls
{
	/// <summary>A from/to range a search applies to the property path its Bind names.</summary>
	public class SearchRangeValue
	{
		public string Bind;
		public string From;
		public string To;
	}

	public class SearchRange : WControl
	{
		public override void ReadPosted(NameValueCollection form, Applet applet)
		{
			string from = form[UniqueID + "$from"], to = form[UniqueID + "$to"];
			if (from == null && to == null) return;
			applet.VContext.ControlValues[ID] = new SearchRangeValue { Bind = Bind, From = from, To = to };
		}

		protected override void Render(HtmlTextWriter w)
		{
			var v = (Applet == null ? null : Applet.GetControlValue(ID)) as SearchRangeValue ?? new SearchRangeValue();
			w.Write("<div class=\"field\">");
			RenderCaption(w);
			w.Write("<input type=\"date\" name=\"" + UniqueID + "$from\" value=\"" + Attr(v.From) + "\" /> to <input type=\"date\" name=\"" + UniqueID + "$to\" value=\"" + Attr(v.To) + "\" />");
			w.Write("</div>");
		}
	}
}
