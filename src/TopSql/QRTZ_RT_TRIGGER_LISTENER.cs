/*
 * Maps one row of QRTZ_RT_TRIGGER_LISTENERS, keyed by TRIGGER_NAME, TRIGGER_GROUP and
 * TRIGGER_LISTENER together with AutoIncrement off, so each row pairs one named trigger with one
 * listener name.
 */
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Represents a row in the QRTZ_RT_TRIGGER_LISTENERS database table
    /// </summary>
    [NPoco.TableName("QRTZ_RT_TRIGGER_LISTENERS")]
    [NPoco.PrimaryKey("TRIGGER_NAME, TRIGGER_GROUP, TRIGGER_LISTENER", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class QRTZ_RT_TRIGGER_LISTENER : SelraNiaDB.Record<QRTZ_RT_TRIGGER_LISTENER>
    {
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
        /// Third key part: one trigger may appear in several rows, one per listener, for example
        /// ("t", "g", "l1") and ("t", "g", "l2"), while a repeat of the full triple is ruled out by
        /// the key.
        /// </summary>
        private string _TRIGGER_LISTENER;
        [NPoco.Column]
        public string TRIGGER_LISTENER
        {
            get
            {
                return _TRIGGER_LISTENER;
            }
            set
            {
                _TRIGGER_LISTENER = value;
                MarkColumnModified("TRIGGER_LISTENER");
            }
        }

    }
}
