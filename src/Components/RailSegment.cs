namespace Welririx.AssetManagement.Railway
{
	public interface IRailSegment : IAsset
	{
		string ID2 { get; set; }
		string ParallelLineNumber { get; set; }
	}

	/// <summary>A rail segment: identified by its rail's ID, its second ID and its parallel line number.</summary>
	public class RailSegment : Asset, IRailSegment
	{
		public string ID2 { get { return GetString("ID2"); } set { Set("ID2", value); } }
		public string ParallelLineNumber { get { return GetString("ParallelLineNumber"); } set { Set("ParallelLineNumber", value); } }

		/// <summary>The description of the segment's rail; a lookup sets the text it looks for.</summary>
		public string RailDescription
		{
			get
			{
				var rail = new Rail { ID = ID };
				if (this["RailDescription"] != null || rail.LoadByID().IsNoDataFound) return GetString("RailDescription");
				return rail.Description;
			}
			set { Set("RailDescription", value); }
		}

		public override Welririx.Core.Result LoadByID()
		{
			string id = ID, id2 = ID2, line = ParallelLineNumber;
			return LoadWhere(r => Same(r, "ID", id) && Same(r, "ID2", id2) && Same(r, "ParallelLineNumber", line));
		}

		static bool Same(System.Collections.Generic.Dictionary<string, object> row, string field, string value)
		{
			return Welririx.Core.Data.Store.Same(Welririx.Core.Data.Store.Get(row, field), value);
		}
	}
}
