/*
 * Maps the ABManagerEmployeeImport table through NPoco, holding manager and employee pairs
 * identified by email, with names and job titles as plain strings. Unlike ABManagerEmployee it
 * carries no numeric IDs, so rows link people only through email text. Each setter passes its
 * column name to MarkColumnModified.
 */
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABManagerEmployeeImport")]
	[PrimaryKey("ManagerEmail, EmployeeEmail", AutoIncrement=false)]
	[ExplicitColumns]
	public class ABManagerEmployeeImport : SelraNiaDB.Record<ABManagerEmployeeImport>  
	{
		private string _ManagerEmail;
		[Column]
		public string ManagerEmail
		{
			get { return _ManagerEmail; }
			set { _ManagerEmail = value;  MarkColumnModified("ManagerEmail"); }
		}
		private string _ManagerName;
		[Column]
		public string ManagerName
		{
			get { return _ManagerName; }
			set { _ManagerName = value;  MarkColumnModified("ManagerName"); }
		}
		private string _ManagerJobTitle;
		[Column]
		public string ManagerJobTitle
		{
			get { return _ManagerJobTitle; }
			set { _ManagerJobTitle = value;  MarkColumnModified("ManagerJobTitle"); }
		}
		private string _EmployeeEmail;
		[Column]
		public string EmployeeEmail
		{
			get { return _EmployeeEmail; }
			set { _EmployeeEmail = value;  MarkColumnModified("EmployeeEmail"); }
		}
		private string _EmployeeName;
		[Column]
		public string EmployeeName
		{
			get { return _EmployeeName; }
			set { _EmployeeName = value;  MarkColumnModified("EmployeeName"); }
		}
		private string _EmployeeJobTitle;
		[Column]
		public string EmployeeJobTitle
		{
			get { return _EmployeeJobTitle; }
			set { _EmployeeJobTitle = value;  MarkColumnModified("EmployeeJobTitle"); }
		}
	}
}
