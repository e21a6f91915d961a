/*
 * Describes a rail as a Component whose three fields are read and written by name through the
 * base's GetInt, GetString and Set, with RailKey given as its key.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Railway
{
	public interface IRail : IComponent
	{
		int RailKey { get; set; }
		string ID { get; set; }
		string Description { get; set; }
	}

	/// <summary>A rail: the line a rail segment lies on.</summary>
	public class Rail : Component, IRail
	{
		/// <summary>
		/// Matches the field name that the RailKey property reads and writes.
		/// </summary>
		protected override string KeyName { get { return "RailKey"; } }

		public int RailKey { get { return GetInt("RailKey"); } set { Set("RailKey", value); } }
		public string ID { get { return GetString("ID"); } set { Set("ID", value); } }
		public string Description { get { return GetString("Description"); } set { Set("Description", value); } }
	}
}
