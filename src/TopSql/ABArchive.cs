/*
 * Maps rows of the ABArchive table onto objects through NPoco, keyed by DocID with two nullable
 * flag columns, and each setter hands its column name to MarkColumnModified from the
 * SelraNiaDB.Record base.
 */
using System;
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABArchive")]
	[PrimaryKey("DocID", AutoIncrement=false)]
	[ExplicitColumns]
	public class ABArchive : SelraNiaDB.Record<ABArchive>  
	{
		private long _DocID;
		[Column]
		public long DocID
		{
			get { return _DocID; }
			set { _DocID = value;  MarkColumnModified("DocID"); }
		}
		private System.Nullable<bool> _IsDeleted;
		[Column]
		public System.Nullable<bool> IsDeleted
		{
			get { return _IsDeleted; }
			set { _IsDeleted = value;  MarkColumnModified("IsDeleted"); }
		}
		private System.Nullable<bool> _IsAttachmentsDeleted;
		[Column]
		public System.Nullable<bool> IsAttachmentsDeleted
		{
			get { return _IsAttachmentsDeleted; }
			set { _IsAttachmentsDeleted = value;  MarkColumnModified("IsAttachmentsDeleted"); }
		}
	}
}
