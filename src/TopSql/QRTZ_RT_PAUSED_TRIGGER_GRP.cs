/*
 * Maps QRTZ_RT_PAUSED_TRIGGER_GRPS, a one-column table. TRIGGER_GROUP is both the only value and
 * the non-generated primary key, so each group name can appear once.
 */
using System.Web;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Scheduler 
    /// </summary>
    [TableName("QRTZ_RT_PAUSED_TRIGGER_GRPS")]
    [PrimaryKey("TRIGGER_GROUP", AutoIncrement = false)]
    [ExplicitColumns]
    public class QRTZ_RT_PAUSED_TRIGGER_GRP : Record<QRTZ_RT_PAUSED_TRIGGER_GRP>  
    {
        #region Descriptor

        private string _TRIGGER_GROUP;
        [Column] public string TRIGGER_GROUP 
        { 
            get {return _TRIGGER_GROUP;}
            set { _TRIGGER_GROUP = value; MarkColumnModified("TRIGGER_GROUP"); }
        }


        #endregion

    }
}
