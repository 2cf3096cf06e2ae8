/*
 * Maps one row of QRTZ_RT_JOB_LISTENERS for NPoco. All three string columns together form the key,
 * with AutoIncrement = false. A row is identified only by the full JOB_NAME, JOB_GROUP and
 * JOB_LISTENER triple, and every part must be set before insert.
 */
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Scheduler 
    /// </summary>
    [TableName("QRTZ_RT_JOB_LISTENERS")]
    [PrimaryKey("JOB_NAME, JOB_GROUP, JOB_LISTENER", AutoIncrement = false)]
    [ExplicitColumns]
    public class QRTZ_RT_JOB_LISTENER : Record<QRTZ_RT_JOB_LISTENER>  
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


        private string _JOB_LISTENER;
        [Column] public string JOB_LISTENER 
        { 
            get {return _JOB_LISTENER;}
            set { _JOB_LISTENER = value; MarkColumnModified("JOB_LISTENER"); }
        }


        #endregion

    }
}
