/*
 * Maps a row of RPTQueries holding a name, query text, and account and user IDs, with a QueryID
 * key that the database generates on insert.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[NPoco.TableName("RPTQueries"), NPoco.PrimaryKey("QueryID", AutoIncrement=true), NPoco.ExplicitColumns]
	public class RPTQuery : Record<RPTQuery>
	{
		private long _QueryID;
		private string _Name;
		private string __Query;
		private long _AccountID;
		private long _UserID;

		[NPoco.Column]
		public long QueryID { get { return _QueryID; } set { _QueryID = value; MarkColumnModified("QueryID"); } }

		[NPoco.Column]
		public string Name { get { return _Name; } set { _Name = value; MarkColumnModified("Name"); } }

		/// <summary>
		/// The property is named _Query but maps to the Query column, and its setter passes the
		/// column name "Query" to MarkColumnModified, not the property name.
		/// </summary>
		[NPoco.Column("Query")]
		public string _Query { get { return __Query; } set { __Query = value; MarkColumnModified("Query"); } }

		[NPoco.Column]
		public long AccountID { get { return _AccountID; } set { _AccountID = value; MarkColumnModified("AccountID"); } }

		[NPoco.Column]
		public long UserID { get { return _UserID; } set { _UserID = value; MarkColumnModified("UserID"); } }




	}
}
