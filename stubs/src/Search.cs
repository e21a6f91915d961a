// Stand-in for the Welririx platform (Welririx.Core.Data, Welririx.UI.Web): search conditions on
// property paths, and the search applet that filters the store by them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.Core.Data
{
	public enum ComparisonOperator
	{
		EqualTo,
		NotEqualTo,
		Like,
		GreaterThanOrEqualTo,
		LessThanOrEqualTo
	}

	/// <summary>A condition on a property path ("Moniker.Path"): the first part names the searched component.</summary>
	public class DBOperative
	{
		public string QualifiedCommonID;
		public ComparisonOperator Operator;
		public object Value;

		public bool Matches(object component)
		{
			if (Value == null || Convert.ToString(Value, CultureInfo.InvariantCulture).Length == 0) return true;
			object v = component;
			foreach (string p in QualifiedCommonID.Split('.').Skip(1))
				if (v != null) v = Applet.GetMember(v, p);
			string a = Convert.ToString(v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : v, CultureInfo.InvariantCulture) ?? "";
			string b = Convert.ToString(Value is DateTime ? ((DateTime)Value).ToString("yyyy-MM-dd") : Value, CultureInfo.InvariantCulture);
			switch (Operator)
			{
				case ComparisonOperator.NotEqualTo: return !Store.Same(a, b);
				case ComparisonOperator.Like: return a.IndexOf(b, StringComparison.OrdinalIgnoreCase) >= 0;
				case ComparisonOperator.GreaterThanOrEqualTo: return a.Length > 0 && Compare(a, b) >= 0;
				case ComparisonOperator.LessThanOrEqualTo: return a.Length > 0 && Compare(a, b) <= 0;
				default: return Store.Same(a, b);
			}
		}

		static int Compare(string a, string b)
		{
			double x, y;
			if (double.TryParse(a, NumberStyles.Any, CultureInfo.InvariantCulture, out x) && double.TryParse(b, NumberStyles.Any, CultureInfo.InvariantCulture, out y))
				return x.CompareTo(y);
			return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
		}
	}

	public class IDOperativeByCommonID : DBOperative
	{
		public string Module;

		public IDOperativeByCommonID(string module, string qualifiedCommonId, object value)
			: this(module, qualifiedCommonId, ComparisonOperator.EqualTo, value) { }

		public IDOperativeByCommonID(string module, string qualifiedCommonId, ComparisonOperator op, object value)
		{
			Module = module;
			QualifiedCommonID = qualifiedCommonId;
			Operator = op;
			Value = value;
		}
	}

	public class DBOperativeCollection : List<DBOperative>
	{
	}
}

namespace Welririx.UI.Web
{
	using Welririx.Core;
	using Welririx.Core.Data;

	/// <summary>Searches the components of one kind by the fields entered and the conditions its subclasses add.</summary>
	public class SearchApplet : Applet
	{
		string m_Ucc;

		/// <summary>The CompList id of the component the search fields fill.</summary>
		protected virtual string m_BIND { get { return "Search"; } }

		/// <summary>The moniker of the components searched.</summary>
		protected virtual string m_MONIKER { get { return null; } }

		public List<IComponent> SearchResults { get; protected set; }

		public override string UserControlPath { get { return m_Ucc; } }

		public SearchApplet()
		{
			SearchResults = new List<IComponent>();
		}

		public virtual Result InitView()
		{
			return InitView(true, (string)null);
		}

		public Result InitView(bool modal, string userControlPath)
		{
			return InitView(modal, true, userControlPath);
		}

		public Result InitView(bool modal, bool newWindow, string userControlPath)
		{
			m_Ucc = userControlPath;
			IsNewWindow = newWindow;
			if (CompList.GetByID(m_BIND) == null && m_MONIKER != null) CompList.Add(m_MONIKER, m_BIND);
			return OpenWindow(m_Ucc == null ? "~/AssetManagementApplet/SearchList.aspx" : "~/AssetManagementApplet/Lookup.aspx", Width, Height);
		}

		/// <summary>One condition for each field entered in the search component (contains, any case).</summary>
		protected DBOperativeCollection FieldWheres()
		{
			var wheres = new DBOperativeCollection();
			var search = CompList.GetByID(m_BIND) as Component;
			if (search == null) return wheres;
			foreach (var f in search.Fields().Where(f => !Store.IsEmpty(f.Value)))
				wheres.Add(new IDOperativeByCommonID("", m_BIND + "." + f.Key, ComparisonOperator.Like, f.Value));
			return wheres;
		}

		public virtual Result PerformSearch()
		{
			return PerformSearch(FieldWheres(), false);
		}

		/// <summary>Lists the stored components of the searched kind that meet every condition and lie in the search ranges posted.</summary>
		protected virtual Result PerformSearch(DBOperativeCollection wheres, bool substitute)
		{
			foreach (var range in VContext.ControlValues.Values.OfType<SearchRangeValue>())
			{
				wheres.Add(new IDOperativeByCommonID("", range.Bind, ComparisonOperator.GreaterThanOrEqualTo, range.From));
				wheres.Add(new IDOperativeByCommonID("", range.Bind, ComparisonOperator.LessThanOrEqualTo, range.To));
			}
			var kind = CompList.GetByID(m_BIND) as Component ?? (Component)NewComponent(m_MONIKER);
			SearchResults = kind.Find(r => true).Where(c => wheres.All(w => w.Matches(c))).Cast<IComponent>().ToList();
			return Result.Success;
		}

		protected Result PerformSearchAddingWhereOps(DBOperativeCollection whereOps)
		{
			DBOperativeCollection wheres = FieldWheres();
			wheres.AddRange(whereOps);
			return PerformSearch(wheres, false);
		}

		public Result ClearSearch()
		{
			var search = CompList.GetByID(m_BIND);
			if (search != null) search.Clear();
			VContext.ControlValues.Clear();
			SearchResults = new List<IComponent>();
			return Result.Success;
		}

		protected virtual void CleanUpStateSettings()
		{
			VContext.ControlValues.Clear();
		}

		/// <summary>Hands the chosen row to the caller and closes.</summary>
		public Result SelectRow()
		{
			var state = GetControlValue(VContext.SourceID) as GridState;
			CleanUpStateSettings();
			return CloseApplet(state);
		}

		public Result CancelSearch()
		{
			CleanUpStateSettings();
			return CloseApplet();
		}

		/// <summary>The first control value of type T whose control id contains the text.</summary>
		protected T GetControlValContaining<T>(string part) where T : class
		{
			foreach (System.Collections.DictionaryEntry e in VContext.ControlValues)
				if (e.Key.ToString().Contains(part) && e.Value is T) return (T)e.Value;
			return null;
		}
	}
}
