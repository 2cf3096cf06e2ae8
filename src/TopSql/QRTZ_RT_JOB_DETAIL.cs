/*
 * Maps one row of QRTZ_RT_JOB_DETAILS for NPoco. The key is the JOB_NAME and JOB_GROUP pair with
 * AutoIncrement = false, so both values must be set by the caller before an insert. Each setter
 * stores the value and then passes its column name to MarkColumnModified on the Record base.
 */
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Scheduler 
    ///  Contains Jobs Runtime Informations
    /// </summary>
    [TableName("QRTZ_RT_JOB_DETAILS")]
    [PrimaryKey("JOB_NAME, JOB_GROUP", AutoIncrement = false)]
    [ExplicitColumns]
    public class QRTZ_RT_JOB_DETAIL : Record<QRTZ_RT_JOB_DETAIL>  
    {
        #region Descriptor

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


        private string _DESCRIPTION;
        [Column] public string DESCRIPTION 
        { 
            get {return _DESCRIPTION;}
            set { _DESCRIPTION = value; MarkColumnModified("DESCRIPTION"); }
        }


        private string _JOB_CLASS_NAME;
        [Column] public string JOB_CLASS_NAME 
        { 
            get {return _JOB_CLASS_NAME;}
            set { _JOB_CLASS_NAME = value; MarkColumnModified("JOB_CLASS_NAME"); }
        }


        /// <summary>
        /// IS_DURABLE, IS_VOLATILE, IS_STATEFUL and REQUESTS_RECOVERY are strings rather than bool,
        /// so their values pass through untouched as text.
        /// </summary>
        private string _IS_DURABLE;
        [Column] public string IS_DURABLE 
        { 
            get {return _IS_DURABLE;}
            set { _IS_DURABLE = value; MarkColumnModified("IS_DURABLE"); }
        }


        private string _IS_VOLATILE;
        [Column] public string IS_VOLATILE 
        { 
            get {return _IS_VOLATILE;}
            set { _IS_VOLATILE = value; MarkColumnModified("IS_VOLATILE"); }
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


        /// <summary>
        /// JOB_DATA keeps the array reference it is given. Changing bytes inside that array later
        /// does not run the setter, so MarkColumnModified is not called again; assign a new array
        /// to record a change.
        /// </summary>
        private byte[] _JOB_DATA;
        [Column] public byte[] JOB_DATA 
        { 
            get {return _JOB_DATA;}
            set { _JOB_DATA = value; MarkColumnModified("JOB_DATA"); }
        }


        #endregion

    }
}
