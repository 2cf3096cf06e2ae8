/*
 * Maps the ABUsers table through NPoco with one row per PrincipalID, carrying an integer UserType,
 * job title and department strings, and nullable privacy, client type, sub-domain, external and
 * virtual columns. Every setter assigns its field and then passes the matching column name to
 * MarkColumnModified from the SelraNiaDB.Record base.
 */
using System;
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABUsers")]
	[PrimaryKey("PrincipalID", AutoIncrement=false)]
	[ExplicitColumns]
	public class ABUser : SelraNiaDB.Record<ABUser>  
	{
		private long _PrincipalID;
		[Column]
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set { _PrincipalID = value;  MarkColumnModified("PrincipalID"); }
		}
		/// <summary>
		/// Non-nullable, so an unset UserType holds 0.
		/// </summary>
		private int _UserType;
		[Column]
		public int UserType
		{
			get { return _UserType; }
			set { _UserType = value;  MarkColumnModified("UserType"); }
		}
		private string _JobTitle;
		[Column]
		public string JobTitle
		{
			get { return _JobTitle; }
			set { _JobTitle = value;  MarkColumnModified("JobTitle"); }
		}
		private string _Department;
		[Column]
		public string Department
		{
			get { return _Department; }
			set { _Department = value;  MarkColumnModified("Department"); }
		}
		private System.Nullable<bool> _IsPrivate;
		[Column]
		public System.Nullable<bool> IsPrivate
		{
			get { return _IsPrivate; }
			set { _IsPrivate = value;  MarkColumnModified("IsPrivate"); }
		}
		private System.Nullable<int> _ClientType;
		[Column]
		public System.Nullable<int> ClientType
		{
			get { return _ClientType; }
			set { _ClientType = value;  MarkColumnModified("ClientType"); }
		}
		/// <summary>
		/// SubDomains is a free string and SubDomainID a separate nullable long; nothing in this
		/// class keeps the two consistent.
		/// </summary>
		private string _SubDomains;
		[Column]
		public string SubDomains
		{
			get { return _SubDomains; }
			set { _SubDomains = value;  MarkColumnModified("SubDomains"); }
		}
		private System.Nullable<long> _SubDomainID;
		[Column]
		public System.Nullable<long> SubDomainID
		{
			get { return _SubDomainID; }
			set { _SubDomainID = value;  MarkColumnModified("SubDomainID"); }
		}
		/// <summary>
		/// Nullable flags read back as null for a database NULL, which is distinct from false.
		/// </summary>
		private System.Nullable<bool> _IsExternal;
		[Column]
		public System.Nullable<bool> IsExternal
		{
			get { return _IsExternal; }
			set { _IsExternal = value;  MarkColumnModified("IsExternal"); }
		}
		private System.Nullable<bool> _IsVirtual;
		[Column]
		public System.Nullable<bool> IsVirtual
		{
			get { return _IsVirtual; }
			set { _IsVirtual = value;  MarkColumnModified("IsVirtual"); }
		}
	}
}
