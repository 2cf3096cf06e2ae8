/*
 * Maps the QRTZ_SR_SIMPLE_TRIGGERS table through NPoco, keyed by trigger name and group, with long
 * REPEAT_COUNT, REPEAT_INTERVAL and TIMES_TRIGGERED columns; setters pass column names to
 * MarkColumnModified.
 */
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("QRTZ_SR_SIMPLE_TRIGGERS")]
	[PrimaryKey("TRIGGER_NAME, TRIGGER_GROUP", AutoIncrement=false)]
	[ExplicitColumns]
	public class QRTZ_SR_SIMPLE_TRIGGER : SelraNiaDB.Record<QRTZ_SR_SIMPLE_TRIGGER>  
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
		private long _REPEAT_COUNT;
		[Column]
		public long REPEAT_COUNT
		{
			get { return _REPEAT_COUNT; }
			set { _REPEAT_COUNT = value;  MarkColumnModified("REPEAT_COUNT"); }
		}
		private long _REPEAT_INTERVAL;
		[Column]
		public long REPEAT_INTERVAL
		{
			get { return _REPEAT_INTERVAL; }
			set { _REPEAT_INTERVAL = value;  MarkColumnModified("REPEAT_INTERVAL"); }
		}
		/// <summary>
		/// All three counters are non-nullable longs, so an unset one holds 0.
		/// </summary>
		private long _TIMES_TRIGGERED;
		[Column]
		public long TIMES_TRIGGERED
		{
			get { return _TIMES_TRIGGERED; }
			set { _TIMES_TRIGGERED = value;  MarkColumnModified("TIMES_TRIGGERED"); }
		}
	}
}
