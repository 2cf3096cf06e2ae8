/*
 * Maps rows of the ABDispatcherActivities table through NPoco, each row tying a PrincipalID and a
 * DelegateID to a DocID, a ButtonID, a timestamp and a named action with string data.
 * ExplicitColumns limits the mapping to [Column] properties, and every setter passes its own
 * column name to MarkColumnModified.
 */
using System;
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// No primary key is declared for this table mapping.
	/// </summary>
	[TableName("ABDispatcherActivities")]
	[ExplicitColumns]
	public class ABDispatcherActivity : SelraNiaDB.Record<ABDispatcherActivity>  
	{
		private long _PrincipalID;
		[Column]
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set { _PrincipalID = value;  MarkColumnModified("PrincipalID"); }
		}
		private long _DelegateID;
		[Column]
		public long DelegateID
		{
			get { return _DelegateID; }
			set { _DelegateID = value;  MarkColumnModified("DelegateID"); }
		}
		/// <summary>
		/// Non-nullable, so a row built without setting CreatedOn holds default(DateTime), which is
		/// DateTime.MinValue.
		/// </summary>
		private System.DateTime _CreatedOn;
		[Column]
		public System.DateTime CreatedOn
		{
			get { return _CreatedOn; }
			set { _CreatedOn = value;  MarkColumnModified("CreatedOn"); }
		}
		private string _ActionName;
		[Column]
		public string ActionName
		{
			get { return _ActionName; }
			set { _ActionName = value;  MarkColumnModified("ActionName"); }
		}
		private string _ActionData;
		[Column]
		public string ActionData
		{
			get { return _ActionData; }
			set { _ActionData = value;  MarkColumnModified("ActionData"); }
		}
		private long _DocID;
		[Column]
		public long DocID
		{
			get { return _DocID; }
			set { _DocID = value;  MarkColumnModified("DocID"); }
		}
		private long _ButtonID;
		[Column]
		public long ButtonID
		{
			get { return _ButtonID; }
			set { _ButtonID = value;  MarkColumnModified("ButtonID"); }
		}
	}
}
