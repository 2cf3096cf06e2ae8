/*
 * Maps one row of QRTZ_RT_BLOB_TRIGGERS: a trigger name and group plus a raw byte payload. No
 * PrimaryKey attribute is declared, so nothing in this class names the name and group as the key.
 */
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Represents a row in the QRTZ_RT_BLOB_TRIGGERS database table
    /// </summary>
    [NPoco.TableName("QRTZ_RT_BLOB_TRIGGERS")]
    [NPoco.ExplicitColumns]
    public class QRTZ_RT_BLOB_TRIGGER : SelraNiaDB.Record<QRTZ_RT_BLOB_TRIGGER>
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
        /// The setter keeps the array reference it is given; changing bytes inside that array later
        /// does not go through the setter, so MarkColumnModified is not called for such an edit.
        /// </summary>
        private byte[] _BLOB_DATA;
        [NPoco.Column]
        public byte[] BLOB_DATA
        {
            get
            {
                return _BLOB_DATA;
            }
            set
            {
                _BLOB_DATA = value;
                MarkColumnModified("BLOB_DATA");
            }
        }

    }
}
