/*
 * Maps one row of QRTZ_RT_SCHEDULER_STATE for NPoco, keyed by the caller-supplied string
 * INSTANCE_NAME. The two long columns are plain values with no unit conversion in this class. Each
 * setter stores its value and then reports its column name to MarkColumnModified.
 */
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Scheduler State - contains the scheduler state (running, stopped)
    /// </summary>
    [TableName("QRTZ_RT_SCHEDULER_STATE")]
    [PrimaryKey("INSTANCE_NAME", AutoIncrement = false)]
    [ExplicitColumns]
    public class QRTZ_RT_SCHEDULER_STATE : Record<QRTZ_RT_SCHEDULER_STATE>  
    {
        #region Descriptor

        private string _INSTANCE_NAME;
        [Column] public string INSTANCE_NAME 
        { 
            get {return _INSTANCE_NAME;}
            set { _INSTANCE_NAME = value; MarkColumnModified("INSTANCE_NAME"); }
        }


        /// <summary>
        /// LAST_CHECKIN_TIME and CHECKIN_INTERVAL are non-nullable longs and default to 0 on a new
        /// instance.
        /// </summary>
        private long _LAST_CHECKIN_TIME;
        [Column] public long LAST_CHECKIN_TIME 
        { 
            get {return _LAST_CHECKIN_TIME;}
            set { _LAST_CHECKIN_TIME = value; MarkColumnModified("LAST_CHECKIN_TIME"); }
        }


        private long _CHECKIN_INTERVAL;
        [Column] public long CHECKIN_INTERVAL 
        { 
            get {return _CHECKIN_INTERVAL;}
            set { _CHECKIN_INTERVAL = value; MarkColumnModified("CHECKIN_INTERVAL"); }
        }


        #endregion

    }
}
