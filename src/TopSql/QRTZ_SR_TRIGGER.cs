/*
 * Maps the QRTZ_SR_TRIGGERS table through NPoco, keyed by TRIGGER_NAME and TRIGGER_GROUP. Each row
 * names a job by name and group and holds state, type, priority, calendar and misfire settings,
 * fire times as longs, and an opaque JOB_DATA byte array. Trigger name and group also form the
 * keys of the simple-trigger and trigger-listener tables, so rows there match this one by that
 * pair. Each setter assigns its field and passes its column name to MarkColumnModified.
 */
using System;
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("QRTZ_SR_TRIGGERS")]
	[PrimaryKey("TRIGGER_NAME, TRIGGER_GROUP", AutoIncrement=false)]
	[ExplicitColumns]
	public class QRTZ_SR_TRIGGER : SelraNiaDB.Record<QRTZ_SR_TRIGGER>  
	{
		private string _TRIGGER_NAME;
		[Column]
		public string TRIGGER_NAME
		{
			get { return _TRIGGER_NAME; }
			set { _TRIGGER_NAME = value;  MarkColumnModified("TRIGGER_NAME"); }
		}
		private string _TRIGGER_GROUP;
		[Column]
		public string TRIGGER_GROUP
		{
			get { return _TRIGGER_GROUP; }
			set { _TRIGGER_GROUP = value;  MarkColumnModified("TRIGGER_GROUP"); }
		}
		private string _JOB_NAME;
		[Column]
		public string JOB_NAME
		{
			get { return _JOB_NAME; }
			set { _JOB_NAME = value;  MarkColumnModified("JOB_NAME"); }
		}
		private string _JOB_GROUP;
		[Column]
		public string JOB_GROUP
		{
			get { return _JOB_GROUP; }
			set { _JOB_GROUP = value;  MarkColumnModified("JOB_GROUP"); }
		}
		/// <summary>
		/// IS_VOLATILE is a string column, not a bool, so its value passes through as text.
		/// </summary>
		private string _IS_VOLATILE;
		[Column]
		public string IS_VOLATILE
		{
			get { return _IS_VOLATILE; }
			set { _IS_VOLATILE = value;  MarkColumnModified("IS_VOLATILE"); }
		}
		private string _DESCRIPTION;
		[Column]
		public string DESCRIPTION
		{
			get { return _DESCRIPTION; }
			set { _DESCRIPTION = value;  MarkColumnModified("DESCRIPTION"); }
		}
		private System.Nullable<long> _NEXT_FIRE_TIME;
		[Column]
		public System.Nullable<long> NEXT_FIRE_TIME
		{
			get { return _NEXT_FIRE_TIME; }
			set { _NEXT_FIRE_TIME = value;  MarkColumnModified("NEXT_FIRE_TIME"); }
		}
		private System.Nullable<long> _PREV_FIRE_TIME;
		[Column]
		public System.Nullable<long> PREV_FIRE_TIME
		{
			get { return _PREV_FIRE_TIME; }
			set { _PREV_FIRE_TIME = value;  MarkColumnModified("PREV_FIRE_TIME"); }
		}
		private System.Nullable<int> _PRIORITY;
		[Column]
		public System.Nullable<int> PRIORITY
		{
			get { return _PRIORITY; }
			set { _PRIORITY = value;  MarkColumnModified("PRIORITY"); }
		}
		private string _TRIGGER_STATE;
		[Column]
		public string TRIGGER_STATE
		{
			get { return _TRIGGER_STATE; }
			set { _TRIGGER_STATE = value;  MarkColumnModified("TRIGGER_STATE"); }
		}
		private string _TRIGGER_TYPE;
		[Column]
		public string TRIGGER_TYPE
		{
			get { return _TRIGGER_TYPE; }
			set { _TRIGGER_TYPE = value;  MarkColumnModified("TRIGGER_TYPE"); }
		}
		/// <summary>
		/// START_TIME is the only non-nullable time column, so it holds 0 until set, while
		/// NEXT_FIRE_TIME, PREV_FIRE_TIME and END_TIME may be null.
		/// </summary>
		private long _START_TIME;
		[Column]
		public long START_TIME
		{
			get { return _START_TIME; }
			set { _START_TIME = value;  MarkColumnModified("START_TIME"); }
		}
		private System.Nullable<long> _END_TIME;
		[Column]
		public System.Nullable<long> END_TIME
		{
			get { return _END_TIME; }
			set { _END_TIME = value;  MarkColumnModified("END_TIME"); }
		}
		private string _CALENDAR_NAME;
		[Column]
		public string CALENDAR_NAME
		{
			get { return _CALENDAR_NAME; }
			set { _CALENDAR_NAME = value;  MarkColumnModified("CALENDAR_NAME"); }
		}
		/// <summary>
		/// Held as a nullable 16-bit short rather than an int.
		/// </summary>
		private System.Nullable<short> _MISFIRE_INSTR;
		[Column]
		public System.Nullable<short> MISFIRE_INSTR
		{
			get { return _MISFIRE_INSTR; }
			set { _MISFIRE_INSTR = value;  MarkColumnModified("MISFIRE_INSTR"); }
		}
		/// <summary>
		/// The array is kept by reference and not interpreted by this class.
		/// </summary>
		private byte[] _JOB_DATA;
		[Column]
		public byte[] JOB_DATA
		{
			get { return _JOB_DATA; }
			set { _JOB_DATA = value;  MarkColumnModified("JOB_DATA"); }
		}
	}
}
