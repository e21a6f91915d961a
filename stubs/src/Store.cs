// Stand-in for the Welririx platform (Welririx.Core.Data): the in-memory store of the web process,
// seeded with the reference data file App_Data/ReferenceData.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Welririx.Core;

namespace Welririx.Core.Data
{
	public static class Store
	{
		static readonly object s_Lock = new object();
		static Dictionary<string, List<Dictionary<string, object>>> s_Tables;
		static int s_NextKey;

		/// <summary>The reference data file; the site's App_Data by default.</summary>
		public static string SeedFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "ReferenceData.txt");

		static List<Dictionary<string, object>> Table(string name)
		{
			if (s_Tables == null) Reset();
			List<Dictionary<string, object>> t;
			if (!s_Tables.TryGetValue(name, out t)) s_Tables[name] = t = new List<Dictionary<string, object>>();
			return t;
		}

		/// <summary>Empties the store and loads the reference data again.</summary>
		public static void Reset()
		{
			lock (s_Lock)
			{
				s_Tables = new Dictionary<string, List<Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);
				s_NextKey = 1000;
				if (!File.Exists(SeedFile)) return;
				foreach (string line in File.ReadAllLines(SeedFile))
				{
					if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
					string[] parts = line.Split('\t');
					var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
					foreach (string p in parts.Skip(1))
					{
						int eq = p.IndexOf('=');
						row[p.Substring(0, eq)] = p.Substring(eq + 1);
					}
					Table(parts[0]).Add(row);
				}
			}
		}

		static Dictionary<string, List<Dictionary<string, object>>> s_Saved;

		/// <summary>Keeps a copy of every table, to go back to on roll-back.</summary>
		public static Result BeginTransaction()
		{
			lock (s_Lock)
			{
				Table("Asset");
				s_Saved = s_Tables.ToDictionary(t => t.Key, t => t.Value.Select(r => new Dictionary<string, object>(r, StringComparer.OrdinalIgnoreCase)).ToList(), StringComparer.OrdinalIgnoreCase);
			}
			return Result.Success;
		}

		public static Result CommitTransaction()
		{
			lock (s_Lock) s_Saved = null;
			return Result.Success;
		}

		public static Result RollBackTransaction()
		{
			lock (s_Lock)
			{
				if (s_Saved == null) return new Result(30139, ResultSeverity.Error, "No transaction is open.");
				s_Tables = s_Saved;
				s_Saved = null;
			}
			return Result.Success;
		}

		public static List<Dictionary<string, object>> Select(string table, Func<Dictionary<string, object>, bool> where)
		{
			lock (s_Lock)
				return Table(table).Where(where).Select(r => new Dictionary<string, object>(r, StringComparer.OrdinalIgnoreCase)).ToList();
		}

		/// <summary>Adds a row; a missing key is assigned by the store.</summary>
		public static object Insert(string table, string keyField, Dictionary<string, object> row)
		{
			lock (s_Lock)
			{
				if (IsEmpty(Get(row, keyField))) row[keyField] = ++s_NextKey;
				Table(table).Add(new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase));
				return row[keyField];
			}
		}

		public static bool Update(string table, string keyField, Dictionary<string, object> row)
		{
			lock (s_Lock)
			{
				var t = Table(table);
				int i = t.FindIndex(r => Same(Get(r, keyField), Get(row, keyField)));
				if (i < 0) return false;
				t[i] = new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
				return true;
			}
		}

		public static bool Delete(string table, string keyField, object key)
		{
			lock (s_Lock)
				return Table(table).RemoveAll(r => Same(Get(r, keyField), key)) > 0;
		}

		public static object Get(Dictionary<string, object> row, string field)
		{
			object v;
			return row.TryGetValue(field, out v) ? v : null;
		}

		public static bool IsEmpty(object v)
		{
			return v == null || v is DBNull || Convert.ToString(v).Length == 0 || (v is int && (int)v == 0);
		}

		/// <summary>Values compare as text, so a posted "12" finds a stored 12.</summary>
		public static bool Same(object a, object b)
		{
			if (IsEmpty(a) || IsEmpty(b)) return IsEmpty(a) && IsEmpty(b);
			return string.Equals(Convert.ToString(a, System.Globalization.CultureInfo.InvariantCulture),
				Convert.ToString(b, System.Globalization.CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
		}
	}
}
