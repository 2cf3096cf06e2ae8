/*
 * Maps QRTZ_RT_LOCKS, whose single string column LOCK_NAME is also the caller-supplied primary
 * key. With no other columns, a row holds nothing beyond its name.
 */
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Scheduler 
    /// </summary>
    [TableName("QRTZ_RT_LOCKS")]
    [PrimaryKey("LOCK_NAME", AutoIncrement = false)]
    [ExplicitColumns]
    public class QRTZ_RT_LOCK : Record<QRTZ_RT_LOCK>  
    {
        #region Descriptor

        private string _LOCK_NAME;
        [Column] public string LOCK_NAME 
        { 
            get {return _LOCK_NAME;}
            set { _LOCK_NAME = value; MarkColumnModified("LOCK_NAME"); }
        }


        #endregion

    }
}
