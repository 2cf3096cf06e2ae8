/*
 * Maps the ABInfluencingTables table through NPoco as pairs of an InfluencingTableID and a Name,
 * with no primary key declared; each setter passes its column name to MarkColumnModified.
 */
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABInfluencingTables")]
	[ExplicitColumns]
	public class ABInfluencingTable : SelraNiaDB.Record<ABInfluencingTable>  
	{
		private long _InfluencingTableID;
		[Column]
		public long InfluencingTableID
		{
			get { return _InfluencingTableID; }
			set { _InfluencingTableID = value;  MarkColumnModified("InfluencingTableID"); }
		}
		private string _Name;
		[Column]
		public string Name
		{
			get { return _Name; }
			set { _Name = value;  MarkColumnModified("Name"); }
		}
	}
}
