/*
 * Maps one row of QRTZ_RT_FIRED_TRIGGERS for NPoco. ENTRY_ID is a string primary key with
 * AutoIncrement = false, so the caller must supply a unique value before inserting. Each setter
 * writes its field and reports the column name to MarkColumnModified. JOB_NAME and JOB_GROUP use
 * the same names as the composite key of QRTZ_RT_JOB_DETAIL.
 */
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Scheduler 
    ///  Contains Triggers Runtime Informations
    /// </summary>
    [TableName("QRTZ_RT_FIRED_TRIGGERS")]
    [PrimaryKey("ENTRY_ID", AutoIncrement = false)]
    [ExplicitColumns]
    public class QRTZ_RT_FIRED_TRIGGER : Record<QRTZ_RT_FIRED_TRIGGER>  
    {
        #region Descriptor

        private string _ENTRY_ID;
        [Column] public string ENTRY_ID 
        { 
            get {return _ENTRY_ID;}
            set { _ENTRY_ID = value; MarkColumnModified("ENTRY_ID"); }
        }


        private string _TRIGGER_NAME;
        [Column] public string TRIGGER_NAME 
        { 
            get {return _TRIGGER_NAME;}
            set { _TRIGGER_NAME = value; MarkColumnModified("TRIGGER_NAME"); }
        }


        private string _TRIGGER_GROUP;
        [Column] public string TRIGGER_GROUP 
        { 
            get {return _TRIGGER_GROUP;}
            set { _TRIGGER_GROUP = value; MarkColumnModified("TRIGGER_GROUP"); }
        }


        /// <summary>
        /// IS_VOLATILE, IS_STATEFUL and REQUESTS_RECOVERY are typed as strings, not bool. Any flag
        /// value is held and compared as text, and turning it into a boolean is left to the code
        /// that reads it.
        /// </summary>
        private string _IS_VOLATILE;
        [Column] public string IS_VOLATILE 
        { 
            get {return _IS_VOLATILE;}
            set { _IS_VOLATILE = value; MarkColumnModified("IS_VOLATILE"); }
        }


        /// <summary>
        /// INSTANCE_NAME has the same name as the primary key column of QRTZ_RT_SCHEDULER_STATE.
        /// </summary>
        private string _INSTANCE_NAME;
        [Column] public string INSTANCE_NAME 
        { 
            get {return _INSTANCE_NAME;}
            set { _INSTANCE_NAME = value; MarkColumnModified("INSTANCE_NAME"); }
        }


        /// <summary>
        /// FIRED_TIME is a raw long with no conversion in this class. Its unit is whatever the
        /// writer of the row used.
        /// </summary>
        private long _FIRED_TIME;
        [Column] public long FIRED_TIME 
        { 
            get {return _FIRED_TIME;}
            set { _FIRED_TIME = value; MarkColumnModified("FIRED_TIME"); }
        }


        /// <summary>
        /// PRIORITY is a non-nullable int, so a new instance starts at 0 until the property is
        /// assigned.
        /// </summary>
        private int _PRIORITY;
        [Column] public int PRIORITY 
        { 
            get {return _PRIORITY;}
            set { _PRIORITY = value; MarkColumnModified("PRIORITY"); }
        }


        private string _STATE;
        [Column] public string STATE 
        { 
            get {return _STATE;}
            set { _STATE = value; MarkColumnModified("STATE"); }
        }


        private string _JOB_NAME;
        [Column] public string JOB_NAME 
        { 
            get {return _JOB_NAME;}
            set { _JOB_NAME = value; MarkColumnModified("JOB_NAME"); }
        }


        private string _JOB_GROUP;
        [Column] public string JOB_GROUP 
        { 
            get {return _JOB_GROUP;}
            set { _JOB_GROUP = value; MarkColumnModified("JOB_GROUP"); }
        }


        private string _IS_STATEFUL;
        [Column] public string IS_STATEFUL 
        { 
            get {return _IS_STATEFUL;}
            set { _IS_STATEFUL = value; MarkColumnModified("IS_STATEFUL"); }
        }


        private string _REQUESTS_RECOVERY;
        [Column] public string REQUESTS_RECOVERY 
        { 
            get {return _REQUESTS_RECOVERY;}
            set { _REQUESTS_RECOVERY = value; MarkColumnModified("REQUESTS_RECOVERY"); }
        }


        #endregion

    }
}
