/*
 * Maps QRTZ_SR_SCHEDULER_STATE, one row per INSTANCE_NAME, storing two long values: the last
 * check-in time and the check-in interval. Each setter reports its column to MarkColumnModified.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using NPoco.FluentMappings;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("QRTZ_SR_SCHEDULER_STATE")]
	[PrimaryKey("INSTANCE_NAME",AutoIncrement=false)]
	[ExplicitColumns]
	public class QRTZ_SR_SCHEDULER_STATE:SelraNiaDB.Record<QRTZ_SR_SCHEDULER_STATE>
	{
		private string _INSTANCE_NAME;

		/// <summary>
		/// Both long columns are non-nullable, so a new instance writes 0 for either one left
		/// unset. This class fixes no unit for them.
		/// </summary>
		private long _LAST_CHECKIN_TIME;

		private long _CHECKIN_INTERVAL;

		[Column]
		public string INSTANCE_NAME
		{
		    get
		    {
		        return _INSTANCE_NAME;
		    }
		    set
		    {
		        _INSTANCE_NAME = value;
		        MarkColumnModified("INSTANCE_NAME");
		    }
		}

        [Column]
        public long LAST_CHECKIN_TIME
		{
		    get
		    {
		        return _LAST_CHECKIN_TIME;
		    }
		    set
		    {
		        _LAST_CHECKIN_TIME = value;
		        MarkColumnModified("LAST_CHECKIN_TIME");
		    }
		}

        [Column]
        public long CHECKIN_INTERVAL
		{
		    get
		    {
		        return _CHECKIN_INTERVAL;
		    }
		    set
		    {
		        _CHECKIN_INTERVAL = value;
		        MarkColumnModified("CHECKIN_INTERVAL");
		    }
		}

	}
}
