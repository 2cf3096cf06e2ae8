/*
 * Maps rows of the LUDocs_Priority lookup table, pairing an integer priority with its description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Priority is the key and the database does not generate it, so inserts must set it
	/// explicitly.
	/// </summary>
	[NPoco.TableName("LUDocs_Priority"), NPoco.PrimaryKey("Priority", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUDocs_Priority : Record<LUDocs_Priority>
	{
		private int _Priority;
		private string _PriorityDesc;

		[NPoco.Column]
		public int Priority { get { return _Priority; } set { _Priority = value; MarkColumnModified("Priority"); } }

		[NPoco.Column]
		public string PriorityDesc { get { return _PriorityDesc; } set { _PriorityDesc = value; MarkColumnModified("PriorityDesc"); } }




	}
}
