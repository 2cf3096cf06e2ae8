/*
 * Maps the ABPrincipalMonitor table through NPoco with one row per PrincipalID, holding a current
 * status and its start time alongside a previous status and its start time. All four of those
 * columns are nullable, and each setter passes its column name to MarkColumnModified.
 */
using System;
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABPrincipalMonitor")]
	[PrimaryKey("PrincipalID", AutoIncrement=false)]
	[ExplicitColumns]
	public class ABPrincipalMonitor : SelraNiaDB.Record<ABPrincipalMonitor>  
	{
		private long _PrincipalID;
		[Column]
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set { _PrincipalID = value;  MarkColumnModified("PrincipalID"); }
		}
		private System.Nullable<int> _CurrentStatus;
		[Column]
		public System.Nullable<int> CurrentStatus
		{
			get { return _CurrentStatus; }
			set { _CurrentStatus = value;  MarkColumnModified("CurrentStatus"); }
		}
		private System.Nullable<System.DateTime> _CurrentStartTime;
		[Column]
		public System.Nullable<System.DateTime> CurrentStartTime
		{
			get { return _CurrentStartTime; }
			set { _CurrentStartTime = value;  MarkColumnModified("CurrentStartTime"); }
		}
		/// <summary>
		/// The previous-status fields are independent; setting the current ones copies nothing into
		/// them, so any shift from current to previous is left to the caller.
		/// </summary>
		private System.Nullable<int> _PrevStatus;
		[Column]
		public System.Nullable<int> PrevStatus
		{
			get { return _PrevStatus; }
			set { _PrevStatus = value;  MarkColumnModified("PrevStatus"); }
		}
		private System.Nullable<System.DateTime> _PrevStartTime;
		[Column]
		public System.Nullable<System.DateTime> PrevStartTime
		{
			get { return _PrevStartTime; }
			set { _PrevStartTime = value;  MarkColumnModified("PrevStartTime"); }
		}
	}
}
