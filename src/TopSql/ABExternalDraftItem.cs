/*
 * Maps one row of ABExternalDraftItems, holding three long identifiers and a login name. Unlike
 * most of the record classes here it carries no PrimaryKey attribute, and with ExplicitColumns
 * only the four properties marked Column are mapped.
 */
using SelraNia.Common;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// Represents a row in the ABExternalDraftItems database table
    /// </summary>
    [NPoco.TableName("ABExternalDraftItems")]
    [NPoco.ExplicitColumns]
    public class ABExternalDraftItem : SelraNiaDB.Record<ABExternalDraftItem>
    {
        /// <summary>
        /// ID is an ordinary mapped column here; nothing in this class declares it as the key or as
        /// generated, so its value is whatever the caller or the read query supplies.
        /// </summary>
        private long _ID;
        [NPoco.Column]
        public long ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
                MarkColumnModified("ID");
            }
        }

        private long _DocID;
        [NPoco.Column]
        public long DocID
        {
            get
            {
                return _DocID;
            }
            set
            {
                _DocID = value;
                MarkColumnModified("DocID");
            }
        }

        private long _FormID;
        [NPoco.Column]
        public long FormID
        {
            get
            {
                return _FormID;
            }
            set
            {
                _FormID = value;
                MarkColumnModified("FormID");
            }
        }

        private string _LoginName;
        [NPoco.Column]
        public string LoginName
        {
            get
            {
                return _LoginName;
            }
            set
            {
                _LoginName = value;
                MarkColumnModified("LoginName");
            }
        }
    }
}
