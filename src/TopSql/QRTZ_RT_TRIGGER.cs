/*
 * Maps one row of QRTZ_RT_TRIGGERS, keyed by TRIGGER_NAME and TRIGGER_GROUP with AutoIncrement
 * off, and names a job for each trigger through JOB_NAME and JOB_GROUP. Timing values are stored
 * as long numbers rather than DateTime, with NEXT_FIRE_TIME, PREV_FIRE_TIME and END_TIME nullable
 * and START_TIME required. Flag-like and state columns such as IS_VOLATILE, TRIGGER_STATE and
 * TRIGGER_TYPE are plain strings, and JOB_DATA is a raw byte array, so this class performs no
 * conversion or validation of any of them.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Represents a row in the QRTZ_RT_TRIGGERS database table
    /// </summary>
    [NPoco.TableName("QRTZ_RT_TRIGGERS")]
    [NPoco.PrimaryKey("TRIGGER_NAME, TRIGGER_GROUP", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class QRTZ_RT_TRIGGER : SelraNiaDB.Record<QRTZ_RT_TRIGGER>
    {
        /// <summary>
        /// The same two columns appear in the simple, blob and listener trigger records; this class
        /// itself holds no reference to those records.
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
        /// JOB_NAME and JOB_GROUP are ordinary columns outside the key, and nothing in this class
        /// stops several triggers naming the same job pair.
        /// </summary>
        private string _JOB_NAME;
        [NPoco.Column]
        public string JOB_NAME
        {
            get
            {
                return _JOB_NAME;
            }
            set
            {
                _JOB_NAME = value;
                MarkColumnModified("JOB_NAME");
            }
        }

        private string _JOB_GROUP;
        [NPoco.Column]
        public string JOB_GROUP
        {
            get
            {
                return _JOB_GROUP;
            }
            set
            {
                _JOB_GROUP = value;
                MarkColumnModified("JOB_GROUP");
            }
        }

        /// <summary>
        /// Held as a string rather than bool, so whatever text the column contains passes through
        /// with no conversion to true or false.
        /// </summary>
        private string _IS_VOLATILE;
        [NPoco.Column]
        public string IS_VOLATILE
        {
            get
            {
                return _IS_VOLATILE;
            }
            set
            {
                _IS_VOLATILE = value;
                MarkColumnModified("IS_VOLATILE");
            }
        }

        private string _DESCRIPTION;
        [NPoco.Column]
        public string DESCRIPTION
        {
            get
            {
                return _DESCRIPTION;
            }
            set
            {
                _DESCRIPTION = value;
                MarkColumnModified("DESCRIPTION");
            }
        }

        /// <summary>
        /// Nullable&lt;long&gt;: null means the column holds no value, distinct from 0; for example
        /// NEXT_FIRE_TIME &gt; 100 is false when it is null, since lifted comparisons with null are
        /// false, so null needs handling before comparing or doing arithmetic.
        /// </summary>
        private System.Nullable<long> _NEXT_FIRE_TIME;
        [NPoco.Column]
        public System.Nullable<long> NEXT_FIRE_TIME
        {
            get
            {
                return _NEXT_FIRE_TIME;
            }
            set
            {
                _NEXT_FIRE_TIME = value;
                MarkColumnModified("NEXT_FIRE_TIME");
            }
        }

        private System.Nullable<long> _PREV_FIRE_TIME;
        [NPoco.Column]
        public System.Nullable<long> PREV_FIRE_TIME
        {
            get
            {
                return _PREV_FIRE_TIME;
            }
            set
            {
                _PREV_FIRE_TIME = value;
                MarkColumnModified("PREV_FIRE_TIME");
            }
        }

        /// <summary>
        /// Nullable int: null is kept distinct from an explicit priority of 0.
        /// </summary>
        private System.Nullable<int> _PRIORITY;
        [NPoco.Column]
        public System.Nullable<int> PRIORITY
        {
            get
            {
                return _PRIORITY;
            }
            set
            {
                _PRIORITY = value;
                MarkColumnModified("PRIORITY");
            }
        }

        private string _TRIGGER_STATE;
        [NPoco.Column]
        public string TRIGGER_STATE
        {
            get
            {
                return _TRIGGER_STATE;
            }
            set
            {
                _TRIGGER_STATE = value;
                MarkColumnModified("TRIGGER_STATE");
            }
        }

        private string _TRIGGER_TYPE;
        [NPoco.Column]
        public string TRIGGER_TYPE
        {
            get
            {
                return _TRIGGER_TYPE;
            }
            set
            {
                _TRIGGER_TYPE = value;
                MarkColumnModified("TRIGGER_TYPE");
            }
        }

        /// <summary>
        /// Unlike the other time columns START_TIME is a plain long, so a new instance holds 0
        /// until assigned and it can never be NULL.
        /// </summary>
        private long _START_TIME;
        [NPoco.Column]
        public long START_TIME
        {
            get
            {
                return _START_TIME;
            }
            set
            {
                _START_TIME = value;
                MarkColumnModified("START_TIME");
            }
        }

        /// <summary>
        /// May be null, unlike START_TIME; no setter checks that END_TIME is later than START_TIME.
        /// </summary>
        private System.Nullable<long> _END_TIME;
        [NPoco.Column]
        public System.Nullable<long> END_TIME
        {
            get
            {
                return _END_TIME;
            }
            set
            {
                _END_TIME = value;
                MarkColumnModified("END_TIME");
            }
        }

        private string _CALENDAR_NAME;
        [NPoco.Column]
        public string CALENDAR_NAME
        {
            get
            {
                return _CALENDAR_NAME;
            }
            set
            {
                _CALENDAR_NAME = value;
                MarkColumnModified("CALENDAR_NAME");
            }
        }

        /// <summary>
        /// Nullable short, so assigned values must fit in -32768 to 32767; an int needs an explicit
        /// cast before assignment.
        /// </summary>
        private System.Nullable<short> _MISFIRE_INSTR;
        [NPoco.Column]
        public System.Nullable<short> MISFIRE_INSTR
        {
            get
            {
                return _MISFIRE_INSTR;
            }
            set
            {
                _MISFIRE_INSTR = value;
                MarkColumnModified("MISFIRE_INSTR");
            }
        }

        /// <summary>
        /// The array reference is stored as given; editing its contents afterwards bypasses the
        /// setter and so is never passed to MarkColumnModified.
        /// </summary>
        private byte[] _JOB_DATA;
        [NPoco.Column]
        public byte[] JOB_DATA
        {
            get
            {
                return _JOB_DATA;
            }
            set
            {
                _JOB_DATA = value;
                MarkColumnModified("JOB_DATA");
            }
        }

    }
}
