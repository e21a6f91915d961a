// Stand-in for the Welririx platform (Welririx.UI.Web): applets created by moniker, kept in the
// ASP.NET session, their page navigation, child applets, messages and rules run by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.Core
{
	public delegate Result EventDelegate(params object[] info);

	public static class NullDefault
	{
		public const string StringDefault = "";
	}
}

namespace Welririx.UI.Web
{
	/// <summary>The applets of one browser session, and where the browser goes next.</summary>
	public class AppletSession
	{
		static readonly AppletSession s_Local = new AppletSession();
		readonly Dictionary<string, Applet> m_Applets = new Dictionary<string, Applet>();
		readonly Hashtable m_Values = new Hashtable();
		int m_Next;

		/// <summary>The next page: a URL and the id of the applet it shows.</summary>
		public string NextUrl;
		public string NextAppletId;

		public static AppletSession Current
		{
			get
			{
				HttpContext ctx = HttpContext.Current;
				if (ctx == null || ctx.Session == null) return s_Local;
				var s = ctx.Session["Welririx.Applets"] as AppletSession;
				if (s == null) ctx.Session["Welririx.Applets"] = s = new AppletSession();
				return s;
			}
		}

		public object this[string key]
		{
			get { return m_Values[key]; }
			set { m_Values[key] = value; }
		}

		public void Remove(string key) { m_Values.Remove(key); }

		/// <summary>Creates the applet named by moniker and runs its SetDefaultValues.</summary>
		public Applet Create(string moniker)
		{
			var applet = (Applet)ComponentFactory.Create(moniker);
			applet.InstanceId = (++m_Next).ToString(CultureInfo.InvariantCulture);
			applet.VContext = new VContext(m_Next, this);
			m_Applets[applet.InstanceId] = applet;
			Result r = applet.RunSetDefaultValues();
			if (!r.IsSuccess) applet.OpenMessageBox(r.Message);
			return applet;
		}

		public Applet Find(string instanceId)
		{
			Applet a;
			return instanceId != null && m_Applets.TryGetValue(instanceId, out a) ? a : null;
		}

		internal void Close(Applet applet) { m_Applets.Remove(applet.InstanceId); }

		public void Navigate(string url, string appletId)
		{
			NextUrl = url;
			NextAppletId = appletId;
		}
	}

	/// <summary>What the current event carries.</summary>
	public class VContext
	{
		public VContext(int instanceId, AppletSession session)
		{
			InstanceId = instanceId;
			Session = session;
		}

		public string SourceID;
		public int InstanceId;
		public AppletSession Session;
		public Hashtable ControlValues = new Hashtable(StringComparer.OrdinalIgnoreCase);
	}

	public class AppletContext
	{
		public User CurrentUser = new User();
	}

	public abstract class Applet
	{
		public const string HomePage = "~/Default.aspx";

		public string InstanceId;
		public VContext VContext;
		public ComponentList CompList = new ComponentList();
		public Applet Parent;
		EventDelegate m_Callback;
		public bool Loaded;
		public bool IsNewWindow;
		public bool IsClean;
		public int Width = 800;
		public int Height = 600;
		public string Title = "";
		public string CurrentPageUrl;
		/// <summary>The page showing the applet; a detached page until one does.</summary>
		public Welririx.UI.Web.Controls.Page Page = new Welririx.UI.Web.Controls.Page();
		public readonly AppletContext Context = new AppletContext();
		public readonly List<string> Messages = new List<string>();
		public readonly Dictionary<string, string> ValidationMessages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		public readonly Dictionary<string, List<KeyValuePair<string, string>>> DropDownItems = new Dictionary<string, List<KeyValuePair<string, string>>>(StringComparer.OrdinalIgnoreCase);
		/// <summary>Page state the controls keep between requests (tab contents, current tabs).</summary>
		public readonly Dictionary<string, string> ViewState = new Dictionary<string, string>();
		/// <summary>The bind path of each control id seen on this applet's pages.</summary>
		public readonly Dictionary<string, string> ControlBinds = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public virtual string PagePath { get { return "~/Railway"; } }

		/// <summary>The user control a host page shows for this applet, where the applet names one.</summary>
		public virtual string UserControlPath { get { return null; } }

		public User CurrentUser { get { return Context.CurrentUser; } }

		/// <summary>The session key under which a pop-up remembers the control that opened it.</summary>
		protected string SessionPopupSource { get { return VContext.InstanceId + "_SOURCE"; } }

		#region Life cycle
		protected virtual Result SetDefaultValues() { return Result.Success; }

		protected virtual Result InitialLoad() { return Result.Success; }

		internal Result RunSetDefaultValues() { return SetDefaultValues(); }

		public Result RunInitialLoad()
		{
			Loaded = true;
			return InitialLoad();
		}

		/// <summary>Calls the InitView that takes these arguments.</summary>
		public Result CallInitView(params object[] args)
		{
			return Invoke("InitView", args);
		}

		/// <summary>Runs a rule (a public method of the applet) by name, as a button names it.</summary>
		public Result RunRule(string rule, string sourceId, params object[] args)
		{
			VContext.SourceID = sourceId;
			try
			{
				return Invoke(rule, args);
			}
			catch (TargetInvocationException e)
			{
				OpenErrorBox(e.InnerException);
				return new Result(1, ResultSeverity.Error, e.InnerException.Message);
			}
		}

		Result Invoke(string name, object[] args)
		{
			args = args ?? new object[0];
			foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(m => m.Name == name))
			{
				ParameterInfo[] ps = m.GetParameters();
				object[] call;
				if (ps.Length == 1 && ps[0].ParameterType == typeof(object[]) && ps[0].IsDefined(typeof(ParamArrayAttribute), false))
					call = new object[] { args };
				else if (ps.Length == args.Length)
				{
					call = new object[args.Length];
					bool ok = true;
					for (int i = 0; i < args.Length && ok; i++)
						ok = TryConvert(args[i], ps[i].ParameterType, out call[i]);
					if (!ok) continue;
				}
				else continue;
				object r = m.Invoke(this, call);
				return r as Result ?? Result.Success;
			}
			throw new MissingMethodException(GetType().FullName, name);
		}

		static bool TryConvert(object value, Type t, out object result)
		{
			result = value;
			if (value == null) return !t.IsValueType;
			if (t.IsInstanceOfType(value)) return true;
			try
			{
				result = Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
				return true;
			}
			catch (Exception) { return false; }
		}
		#endregion

		#region Components
		public IComponent NewComponent(string moniker)
		{
			return (IComponent)ComponentFactory.Create(moniker);
		}

		public IComponent NewComponent(string moniker, User user)
		{
			return NewComponent(moniker);
		}

		/// <summary>Walks a bind path: the first part names a CompList entry, the rest properties or fields.</summary>
		public object GetComponentProperty(string path)
		{
			string[] parts = path.Split('.');
			object o = CompList.GetByID(parts[0]) ?? GetMember(this, parts[0]);
			for (int i = 1; i < parts.Length && o != null; i++) o = GetMember(o, parts[i]);
			return o;
		}

		public Result SetComponentProperty(string path, object value)
		{
			int dot = path.LastIndexOf('.');
			object owner = dot < 0 ? null : GetComponentProperty(path.Substring(0, dot));
			if (owner == null) return new Result(30137, ResultSeverity.Error, "Could not find " + path);
			SetMember(owner, path.Substring(dot + 1), value);
			return Result.Success;
		}

		public static object GetMember(object o, string name)
		{
			PropertyInfo p = FindProperty(o, name);
			if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(o, null);
			var c = o as IComponent;
			return c != null ? c[name] : null;
		}

		public static void SetMember(object o, string name, object value)
		{
			PropertyInfo p = FindProperty(o, name);
			if (p != null && p.CanWrite && p.GetIndexParameters().Length == 0)
			{
				Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
				string s = value as string;
				if (s != null && t != typeof(string))
				{
					if (s.Length == 0) value = p.PropertyType.IsValueType ? Activator.CreateInstance(p.PropertyType) : null;
					else if (t == typeof(bool)) value = s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "on";
					else value = Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
				}
				p.SetValue(o, value, null);
			}
			else if (o is IComponent) ((IComponent)o)[name] = value;
		}

		static PropertyInfo FindProperty(object o, string name)
		{
			const BindingFlags f = BindingFlags.Public | BindingFlags.Instance;
			try
			{
				return o.GetType().GetProperty(name, f) ?? o.GetType().GetProperty(name, f | BindingFlags.IgnoreCase);
			}
			catch (AmbiguousMatchException)
			{
				return o.GetType().GetProperties(f).First(p => p.Name == name);
			}
		}
		#endregion

		#region Controls
		public object GetControlValue(string controlId)
		{
			return controlId == null ? null : VContext.ControlValues[controlId];
		}

		/// <summary>Sets a control's value, and the component property it is bound to.</summary>
		public Result SetControlValue(string controlId, object value)
		{
			VContext.ControlValues[controlId] = value;
			string bind;
			if (ControlBinds.TryGetValue(controlId, out bind) && !string.IsNullOrEmpty(bind))
				return SetComponentProperty(bind, value);
			return Result.Success;
		}

		public System.Web.UI.Control FindControl(string id)
		{
			return Page == null ? null : Welririx.UI.Web.Controls.Page.FindById(Page, id);
		}

		/// <summary>Checks the required fields of the current page.</summary>
		public bool ValidatePageControls()
		{
			bool ok = true;
			string msg = GetLocalString("Required");
			foreach (var c in Welririx.UI.Web.Controls.Page.Descendants(Page).OfType<WControl>().Where(c => c.Required))
			{
				object v = c.CurrentValue();
				if (v == null || Convert.ToString(v, CultureInfo.InvariantCulture).Trim().Length == 0)
				{
					SetValidationMessage(c.ID, msg);
					ok = false;
				}
			}
			return ok;
		}

		public void SetValidationMessage(string controlId, string message)
		{
			ValidationMessages[controlId] = message;
		}

		public Result LoadDropDownBox(string controlId, IEnumerable<KeyValuePair<string, string>> items)
		{
			DropDownItems[controlId] = items.ToList();
			return Result.Success;
		}

		/// <summary>Fills a drop-down with the units of measure of one class (LENGTH, WEIGHT, AREA, VOLUME, TIME).</summary>
		public Result LoadUOMDropDownBox(string controlId, string uomClass)
		{
			var rows = Store.Select("UnitOfMeasure", r => Store.Same(Store.Get(r, "Class"), uomClass));
			if (rows.Count == 0) return Result.NoDataFound;
			return LoadDropDownBox(controlId, rows.Select(r => new KeyValuePair<string, string>(
				Convert.ToString(r["Code"]), Convert.ToString(r["Description"]))));
		}

		/// <summary>Loads a user control into a tab of a tab pane and makes that tab current.</summary>
		public Result FillTab(string tabPaneId, string tabKey, string contentPath)
		{
			ViewState["tab:" + tabPaneId + ":" + tabKey] = contentPath;
			ViewState["tab:" + tabPaneId] = tabKey;
			var pane = FindControl(tabPaneId) as TabPane;
			if (pane == null) return Result.Success;
			pane.Restore(this);
			// The tab shows its components' values, not the values another tab posted under the same control ids.
			foreach (TabPage tab in pane.Tabs.Where(t => t.Key == tabKey))
				foreach (WControl c in Welririx.UI.Web.Controls.Page.Descendants(tab).OfType<WControl>().Where(c => !string.IsNullOrEmpty(c.Bind)))
					VContext.ControlValues.Remove(c.ID);
			return Result.Success;
		}

		public void SetViewTabTitle(string title) { Title = title; }
		#endregion

		#region Strings and messages
		public string GetLocalString(string key)
		{
			var row = Store.Select("LocalString", r => Store.Same(Store.Get(r, "Key"), key)).FirstOrDefault();
			return row == null ? key : Convert.ToString(row["Text"]);
		}

		public Result LoadLocalString(ref string text, string key)
		{
			text = GetLocalString(key);
			return Result.Success;
		}

		public void OpenMessageBox(string message) { Messages.Add(message); }

		public void OpenErrorBox(Exception e) { Messages.Add("Error: " + e.Message); }

		public void OpenErrorBox(string message) { Messages.Add("Error: " + message); }
		#endregion

		#region Windows and child applets
		public Result OpenWindow(string url, int width, int height)
		{
			return OpenWindow(url);
		}

		public Result OpenWindow(string url)
		{
			CurrentPageUrl = url;
			VContext.Session.Navigate(url, InstanceId);
			return Result.Success;
		}

		public Result OpenModalWindow(string url, int width, int height)
		{
			return OpenModalWindow(url, width, height, null);
		}

		string m_ModalReturnUrl;

		/// <summary>Shows a pop-up page of this applet, which runs InitialLoad when it opens; CloseModalView comes back from it.</summary>
		public Result OpenModalWindow(string url, int width, int height, string title)
		{
			m_ModalReturnUrl = CurrentPageUrl;
			Loaded = false;
			if (title != null) Title = title;
			return OpenWindow(url);
		}

		/// <summary>Leaves the pop-up page for the page it was opened from, then runs the named rule.</summary>
		public Result CloseModalView(string rule)
		{
			Result retval = CloseModalView(true);
			return rule == null ? retval : retval + RunRule(rule, VContext.SourceID);
		}

		public Result CloseModalView(bool accepted)
		{
			if (m_ModalReturnUrl == null) return Result.NoDataFound;
			OpenWindow(m_ModalReturnUrl);
			m_ModalReturnUrl = null;
			return Result.Success;
		}

		/// <summary>The name a control is known by on the page: its unique id, or the id itself.</summary>
		public string GetDecoratedName(string controlId)
		{
			var c = FindControl(controlId);
			return c == null ? controlId : c.UniqueID;
		}

		/// <summary>No applet of the module embeds child applets in its pages: nothing to validate.</summary>
		protected Result ValidateChildApplets()
		{
			return Result.Success;
		}

		/// <summary>Creates a child applet, hands it the arguments through its InitView, and calls back when it closes.</summary>
		public Result CallChildApplet(string moniker, EventDelegate callback, params object[] args)
		{
			Applet child = VContext.Session.Create(moniker);
			child.Parent = this;
			child.m_Callback = callback;
			return child.CallInitView(args);
		}

		/// <summary>Closes the applet; the parent gets the result through its callback and shows its page again.</summary>
		public Result CloseApplet(params object[] result)
		{
			Result retval = Result.Success;
			VContext.Session.Close(this);
			if (Parent == null || Parent.CurrentPageUrl == null) VContext.Session.Navigate(HomePage, null);
			else VContext.Session.Navigate(Parent.CurrentPageUrl, Parent.InstanceId);
			if (m_Callback != null) retval = m_Callback(result);
			return retval;
		}

		public void ReturnToHomePage()
		{
			VContext.Session.Close(this);
			VContext.Session.Navigate(HomePage, null);
		}
		#endregion
	}
}
