/*
 * Maps one row of QRTZ_RT_SIMPLE_TRIGGERS, keyed by TRIGGER_NAME and TRIGGER_GROUP with
 * AutoIncrement off, the same key pair declared on QRTZ_RT_TRIGGER. The three long columns are
 * stored as given by their setters, each of which reports its column to MarkColumnModified.
 */
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Represents a row in the QRTZ_RT_SIMPLE_TRIGGERS database table
    /// </summary>
    [NPoco.TableName("QRTZ_RT_SIMPLE_TRIGGERS")]
    [NPoco.PrimaryKey("TRIGGER_NAME, TRIGGER_GROUP", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class QRTZ_RT_SIMPLE_TRIGGER : SelraNiaDB.Record<QRTZ_RT_SIMPLE_TRIGGER>
    {
        /// <summary>
        /// Name and group together identify the row, so the same name can recur under different
        /// groups, as in ("a", "g1") and ("a", "g2").
        /// </summary>
        private string _TRIGGER_NAME;
        [NPoco.Column]
        public string TRIGGER_NAME
        {
            get
            {
                return _TRIGGER_NAME;
            }
            set
            {
                _TRIGGER_NAME = value;
                MarkColumnModified("TRIGGER_NAME");
            }
        }

        private string _TRIGGER_GROUP;
        [NPoco.Column]
        public string TRIGGER_GROUP
        {
            get
            {
                return _TRIGGER_GROUP;
            }
            set
            {
                _TRIGGER_GROUP = value;
                MarkColumnModified("TRIGGER_GROUP");
            }
        }

        /// <summary>
        /// Plain long with no sign or range check; any value, negative included, is stored
        /// unchanged, and REPEAT_INTERVAL below behaves the same way.
        /// </summary>
        private long _REPEAT_COUNT;
        [NPoco.Column]
        public long REPEAT_COUNT
        {
            get
            {
                return _REPEAT_COUNT;
            }
            set
            {
                _REPEAT_COUNT = value;
                MarkColumnModified("REPEAT_COUNT");
            }
        }

        private long _REPEAT_INTERVAL;
        [NPoco.Column]
        public long REPEAT_INTERVAL
        {
            get
            {
                return _REPEAT_INTERVAL;
            }
            set
            {
                _REPEAT_INTERVAL = value;
                MarkColumnModified("REPEAT_INTERVAL");
            }
        }

        /// <summary>
        /// Nothing in this class increments TIMES_TRIGGERED; it changes only when a caller assigns
        /// it or a row is read.
        /// </summary>
        private long _TIMES_TRIGGERED;
        [NPoco.Column]
        public long TIMES_TRIGGERED
        {
            get
            {
                return _TIMES_TRIGGERED;
            }
            set
            {
                _TIMES_TRIGGERED = value;
                MarkColumnModified("TIMES_TRIGGERED");
            }
        }

    }
}
