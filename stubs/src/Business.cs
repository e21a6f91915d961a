// Stand-in for the Welririx platform (Welririx.Core.Business): the generic business component,
// its collections and the applet's component list. Fields that have no typed property are kept by name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public abstract class Component : IComponent
	{
		Dictionary<string, object> m_Fields = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		readonly Dictionary<string, Component> m_Children = new Dictionary<string, Component>(StringComparer.OrdinalIgnoreCase);
		readonly Dictionary<string, ComponentCollection> m_Collections = new Dictionary<string, ComponentCollection>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The store table; one class, one table unless a base says otherwise.</summary>
		protected virtual string TableName { get { return GetType().Name; } }

		/// <summary>The field the store keys rows by.</summary>
		protected abstract string KeyName { get; }

		public bool AutoLoad { get; set; }
		public bool ProcessCollectionsRecursively { get; set; }

		public object KeyValue
		{
			get { return this[KeyName]; }
			set { this[KeyName] = value; }
		}

		public object this[string field]
		{
			get
			{
				Component child;
				if (m_Children.TryGetValue(field, out child)) return child.KeyValue;
				object v;
				return m_Fields.TryGetValue(field, out v) ? v : null;
			}
			set
			{
				m_Fields[field] = value;
				m_Children.Remove(field);
			}
		}

		protected string GetString(string field) { return Convert.ToString(this[field], CultureInfo.InvariantCulture) ?? ""; }
		protected int GetInt(string field) { return Converter.CastToInt(this[field]); }
		protected double GetDouble(string field)
		{
			double d;
			return double.TryParse(GetString(field), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d : 0;
		}
		protected void Set(string field, object value) { this[field] = value; }

		/// <summary>A referenced component, stored in this row by its key.</summary>
		protected T Child<T>(string field) where T : Component, new()
		{
			return (T)Child(field, typeof(T).FullName);
		}

		/// <summary>A referenced component of a class named by moniker.</summary>
		protected Component Child(string field, string moniker)
		{
			Component child;
			if (!m_Children.TryGetValue(field, out child))
			{
				child = (Component)ComponentFactory.Create(moniker);
				object key = this[field];
				if (!Store.IsEmpty(key))
				{
					child.KeyValue = key;
					child.LoadByKey();
				}
				m_Children[field] = child;
			}
			return child;
		}

		public Result BeginTransaction() { return Store.BeginTransaction(); }

		public Result CommitTransaction() { return Store.CommitTransaction(); }
		public Result RollBackTransaction() { return Store.RollBackTransaction(); }

		/// <summary>The child rows of this component, by this component's key in their field parentField.</summary>
		protected ComponentCollection Collection(string name, string itemMoniker, string parentField)
		{
			ComponentCollection c;
			if (!m_Collections.TryGetValue(name, out c)) m_Collections[name] = c = new ComponentCollection(this, itemMoniker, parentField);
			return c;
		}

		/// <summary>Whether a stored row belongs to this kind of component.</summary>
		protected virtual bool Matches(Dictionary<string, object> row) { return true; }

		Dictionary<string, object> Row()
		{
			var row = new Dictionary<string, object>(m_Fields, StringComparer.OrdinalIgnoreCase);
			foreach (var c in m_Children) row[c.Key] = c.Value.KeyValue;
			return row;
		}

		public override string ToString() { return Convert.ToString(KeyValue, CultureInfo.InvariantCulture); }

		/// <summary>The fields as stored, referenced components by their keys.</summary>
		public Dictionary<string, object> Fields() { return Row(); }

		/// <summary>Reads a collection again from the store.</summary>
		public Result ReloadCollection(string name)
		{
			m_Collections.Remove(name);
			return Result.Success;
		}

		protected Result LoadWhere(Func<Dictionary<string, object>, bool> where)
		{
			var row = Store.Select(TableName, r => Matches(r) && where(r)).FirstOrDefault();
			if (row == null) return Result.NoDataFound;
			m_Fields = row;
			m_Children.Clear();
			m_Collections.Clear();
			return Result.Success;
		}

		/// <summary>Loads by key, or else the first row that agrees with every field set so far.</summary>
		public virtual Result Load()
		{
			if (!Store.IsEmpty(KeyValue)) return LoadByKey();
			var set = Row().Where(f => !Store.IsEmpty(f.Value)).ToList();
			return LoadWhere(r => set.All(f => Store.Same(Store.Get(r, f.Key), f.Value)));
		}

		public virtual Result LoadByKey()
		{
			object key = KeyValue;
			return LoadWhere(r => Store.Same(Store.Get(r, KeyName), key));
		}

		public virtual Result LoadByID()
		{
			object id = this["ID"];
			return LoadWhere(r => Store.Same(Store.Get(r, "ID"), id));
		}

		/// <summary>Every stored row of this kind that the filter keeps, as components.</summary>
		public List<Component> Find(Func<Dictionary<string, object>, bool> where)
		{
			return Store.Select(TableName, r => Matches(r) && where(r)).Select(r =>
			{
				var c = (Component)Activator.CreateInstance(GetType());
				c.m_Fields = r;
				return c;
			}).ToList();
		}

		protected virtual void BeforeSave() { }

		public virtual Result Add()
		{
			BeforeSave();
			KeyValue = Store.Insert(TableName, KeyName, Row());
			return SaveCollections();
		}

		public virtual Result Update()
		{
			BeforeSave();
			if (!Store.Update(TableName, KeyName, Row())) return Result.NoDataFound;
			return SaveCollections();
		}

		/// <summary>Stores rows under a parent: removed ones deleted, new ones added, the others updated.</summary>
		internal static Result SaveRows(IEnumerable<Component> items, List<Component> removed, string parentField, object parentKey)
		{
			Result retval = Result.Success;
			foreach (Component c in removed)
				if (!Store.IsEmpty(c.KeyValue)) c.Delete();
			removed.Clear();
			foreach (Component c in items)
			{
				if (parentField != null) c[parentField] = parentKey;
				retval += Store.IsEmpty(c.KeyValue) ? c.Add() : c.Update();
			}
			return retval;
		}

		/// <summary>Referenced components are read again, by the keys just stored, when next used.</summary>
		void Saved()
		{
			foreach (var c in m_Children) m_Fields[c.Key] = c.Value.KeyValue;
			m_Children.Clear();
		}

		public virtual Result Delete()
		{
			foreach (var c in m_Collections.Values) c.DeleteAll();
			return Store.Delete(TableName, KeyName, KeyValue) ? Result.Success : Result.NoDataFound;
		}

		public virtual Result Clear()
		{
			m_Fields.Clear();
			m_Children.Clear();
			m_Collections.Clear();
			return Result.Success;
		}

		Result SaveCollections()
		{
			Saved();
			Result retval = Result.Success;
			foreach (var c in m_Collections.Values) retval += c.Save();
			return retval;
		}
	}

	/// <summary>A collection that is itself a component: the rows of the class its name less "Collection" names.</summary>
	public class ComponentSet : IComponent, IEnumerable
	{
		List<Component> m_Items = new List<Component>();
		readonly List<Component> m_Removed = new List<Component>();
		string m_ParentField;
		object m_ParentKey;

		public string ItemMoniker
		{
			get { string n = GetType().FullName; return n.EndsWith("Collection") ? n.Substring(0, n.Length - "Collection".Length) : n; }
		}

		public object this[string field] { get { return null; } set { } }
		public bool AutoLoad { get; set; }
		public bool ProcessCollectionsRecursively { get; set; }
		public int Count { get { return m_Items.Count; } }
		public Component this[int index] { get { return m_Items[index]; } }

		public Component NewItem() { return (Component)ComponentFactory.Create(ItemMoniker); }

		/// <summary>Loads the rows whose field parentField holds the parent's key.</summary>
		public Result LoadByParent(string parentField, object parentKey)
		{
			m_ParentField = parentField;
			m_ParentKey = parentKey;
			return Load();
		}

		public Result Load()
		{
			m_Removed.Clear();
			m_Items = m_ParentField == null ? NewItem().Find(r => true)
				: NewItem().Find(r => Store.Same(Store.Get(r, m_ParentField), m_ParentKey));
			return m_Items.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		public Result LoadByKey() { return Load(); }
		public Result LoadByID() { return Load(); }

		public Result Add(Component item)
		{
			m_Items.Add(item);
			return Result.Success;
		}

		public Result Remove(Component item)
		{
			if (!m_Items.Remove(item)) return Result.NoDataFound;
			m_Removed.Add(item);
			return Result.Success;
		}

		/// <summary>Stores the rows: new ones added under the parent, the others updated, removed ones deleted.</summary>
		public Result Save()
		{
			return Component.SaveRows(m_Items, m_Removed, m_ParentField, m_ParentKey);
		}

		/// <summary>Puts the rows under another parent, as they are saved next.</summary>
		public void SetParent(string parentField, object parentKey)
		{
			m_ParentField = parentField;
			m_ParentKey = parentKey;
		}

		Result IComponent.Add() { return Save(); }
		public Result BeginTransaction() { return Store.BeginTransaction(); }
		public Result CommitTransaction() { return Store.CommitTransaction(); }
		public Result RollBackTransaction() { return Store.RollBackTransaction(); }
		public Result Update() { return Save(); }

		public Result Delete()
		{
			foreach (Component c in m_Items) Remove(c);
			return Save();
		}

		public Result Clear()
		{
			m_Items.Clear();
			m_Removed.Clear();
			return Result.Success;
		}

		public IEnumerator GetEnumerator() { return m_Items.GetEnumerator(); }
	}

	/// <summary>Creates components by moniker (the full class name) from the loaded assemblies.</summary>
	public static class ComponentFactory
	{
		public static Type FindType(string moniker)
		{
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType(moniker, false);
				if (t != null) return t;
			}
			return null;
		}

		public static object Create(string moniker)
		{
			Type t = FindType(moniker);
			if (t == null) throw new ArgumentException("Unknown moniker " + moniker);
			return Activator.CreateInstance(t);
		}
	}

	/// <summary>Creates a component outside an applet.</summary>
	public static class ServerApplication
	{
		public static IComponent NewComponent(string moniker, User user)
		{
			return (IComponent)ComponentFactory.Create(moniker);
		}
	}

	/// <summary>The components an applet works on, by id.</summary>
	public class ComponentList
	{
		readonly Dictionary<string, IComponent> m_Items = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);

		public void Add(IComponent component, string id) { m_Items[id] = component; }

		/// <summary>Adds a new component of the moniker under the id.</summary>
		public void Add(string moniker, string id) { m_Items[id] = (IComponent)ComponentFactory.Create(moniker); }

		public IComponent GetByID(string id)
		{
			IComponent c;
			return m_Items.TryGetValue(id, out c) ? c : null;
		}

		public void Remove(string id) { m_Items.Remove(id); }
	}
}

namespace Welririx.Core
{
	using Welririx.Core.Business;

	/// <summary>The rows of one kind that belong to a parent component.</summary>
	public class ComponentCollection : IEnumerable
	{
		readonly Component m_Parent;
		readonly string m_Moniker;
		readonly string m_ParentField;
		List<IComponent> m_Items;
		readonly List<Component> m_Removed = new List<Component>();

		public ComponentCollection(Component parent, string itemMoniker, string parentField)
		{
			m_Parent = parent;
			m_Moniker = itemMoniker;
			m_ParentField = parentField;
		}

		List<IComponent> Items
		{
			get
			{
				if (m_Items == null)
				{
					object key = m_Parent.KeyValue;
					m_Items = Store.IsEmpty(key) ? new List<IComponent>()
						: NewItem().Find(r => Store.Same(Store.Get(r, m_ParentField), key)).Cast<IComponent>().ToList();
				}
				return m_Items;
			}
		}

		public int Count { get { return Items.Count; } }

		public IComponent this[int index] { get { return Items[index]; } }

		public Component NewItem() { return (Component)ComponentFactory.Create(m_Moniker); }

		public Result Add(IComponent item)
		{
			Items.Add(item);
			return Result.Success;
		}

		public Result Remove(IComponent item)
		{
			if (!Items.Remove(item)) return Result.NoDataFound;
			m_Removed.Add((Component)item);
			return Result.Success;
		}

		public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }

		public Result Save()
		{
			return m_Items == null ? Result.Success : Component.SaveRows(m_Items.Cast<Component>(), m_Removed, m_ParentField, m_Parent.KeyValue);
		}

		public void DeleteAll()
		{
			foreach (Component c in Items) c.Delete();
			m_Items = null;
		}
	}
}
