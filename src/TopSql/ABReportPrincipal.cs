/*
 * Maps ABReportPrincipals rows to an NPoco record linking a report to a principal with an optional
 * AccessRight, using setters that mark each column modified.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABReportPrincipals")]
	[PrimaryKey("ReportID, PrincipalID", AutoIncrement = false)]
	[ExplicitColumns]
	public class ABReportPrincipal : SelraNiaDB.Record<ABReportPrincipal>  
	{
			long _ReportID;
		[Column]
		public long ReportID
		{
			get { return _ReportID; }
			set { 
				_ReportID=value;
				MarkColumnModified("ReportID");
			}
		}
			long _PrincipalID;
		[Column]
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set { 
				_PrincipalID=value;
				MarkColumnModified("PrincipalID");
			}
		}
		/// <summary>
		/// AccessRight is nullable, so a row may carry no value; its integer codes are not
		/// interpreted here.
		/// </summary>
		int? _AccessRight;
		[Column]
		public int? AccessRight
		{
			get { return _AccessRight; }
			set { 
				_AccessRight=value;
				MarkColumnModified("AccessRight");
			}
		}
	}
}
