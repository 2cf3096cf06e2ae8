/*
 * Maps ABDocLocks rows to an NPoco record whose setters store the value, then pass their own
 * column name to MarkColumnModified, so that string must stay in step with the property name.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using System;
using NPoco;
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// With AutoIncrement left at NPoco's default of true, LockID is expected to come from the
	/// database on insert.
	/// </summary>
	[TableName("ABDocLocks")]
	[PrimaryKey("LockID")]
	[ExplicitColumns]
	public class ABDocLock : SelraNiaDB.Record<ABDocLock>  
	{
			long _LockID;
		[Column]
		public long LockID
		{
			get { return _LockID; }
			set { 
				_LockID=value;
				MarkColumnModified("LockID");
			}
		}
			long _DocID;
		[Column]
		public long DocID
		{
			get { return _DocID; }
			set { 
				_DocID=value;
				MarkColumnModified("DocID");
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
			DateTime _LockedOn;
		[Column]
		public DateTime LockedOn
		{
			get { return _LockedOn; }
			set { 
				_LockedOn=value;
				MarkColumnModified("LockedOn");
			}
		}
	}
}
