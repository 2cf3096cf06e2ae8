/*
 * Maps the ABSolutionRights table through NPoco, giving each SolutionID and PrincipalID pair an
 * integer AccessRight, with setters passing column names to MarkColumnModified.
 */
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABSolutionRights")]
	[PrimaryKey("SolutionID, PrincipalID", AutoIncrement=false)]
	[ExplicitColumns]
	public class ABSolutionRight : SelraNiaDB.Record<ABSolutionRight>  
	{
		private long _SolutionID;
		[Column]
		public long SolutionID
		{
			get { return _SolutionID; }
			set { _SolutionID = value;  MarkColumnModified("SolutionID"); }
		}
		private long _PrincipalID;
		[Column]
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set { _PrincipalID = value;  MarkColumnModified("PrincipalID"); }
		}
		private int _AccessRight;
		[Column]
		public int AccessRight
		{
			get { return _AccessRight; }
			set { _AccessRight = value;  MarkColumnModified("AccessRight"); }
		}
	}
}
