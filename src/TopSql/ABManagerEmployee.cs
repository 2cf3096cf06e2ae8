/*
 * Maps the ABManagerEmployee table through NPoco as ManagerID and EmployeeID pairs, with setters
 * passing column names to MarkColumnModified.
 */
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABManagerEmployee")]
	[PrimaryKey("ManagerID, EmployeeID", AutoIncrement=false)]
	[ExplicitColumns]
	public class ABManagerEmployee : SelraNiaDB.Record<ABManagerEmployee>  
	{
		private long _ManagerID;
		[Column]
		public long ManagerID
		{
			get { return _ManagerID; }
			set { _ManagerID = value;  MarkColumnModified("ManagerID"); }
		}
		private long _EmployeeID;
		[Column]
		public long EmployeeID
		{
			get { return _EmployeeID; }
			set { _EmployeeID = value;  MarkColumnModified("EmployeeID"); }
		}
	}
}
