/*
 * Maps the ABManagerEmployeeRelations table through NPoco, each row pairing a ManagerID with an
 * EmployeeID, an IsDirect flag and a Relation string, with setters passing column names to
 * MarkColumnModified.
 */
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABManagerEmployeeRelations")]
	[PrimaryKey("Relation", AutoIncrement=false)]
	[ExplicitColumns]
	public class ABManagerEmployeeRelation : SelraNiaDB.Record<ABManagerEmployeeRelation>  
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
		private bool _IsDirect;
		[Column]
		public bool IsDirect
		{
			get { return _IsDirect; }
			set { _IsDirect = value;  MarkColumnModified("IsDirect"); }
		}
		private string _Relation;
		[Column]
		public string Relation
		{
			get { return _Relation; }
			set { _Relation = value;  MarkColumnModified("Relation"); }
		}
	}
}
