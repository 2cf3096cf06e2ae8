/*
 * Maps rows of the ABInfluenceTableUser table to an NPoco record with eight string columns. Under
 * ExplicitColumns only properties tagged [Column] are mapped, so the private backing fields are
 * never read by the mapper. Each setter stores the value, then calls MarkColumnModified with the
 * column name, so every assignment is reported to the base record, even one that leaves the value
 * unchanged.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [TableName("ABInfluenceTableUser")]
    [ExplicitColumns]
    public class ABInfluenceTableUser : SelraNiaDB.Record<ABInfluenceTableUser>
    {
        private string _InfluenceUser;
        [Column]
        public string InfluenceUser
        {
            get => _InfluenceUser;
            set
            {
                _InfluenceUser = value;
                MarkColumnModified("InfluenceUser");
            }
        }

        /// <summary>
        /// Date is held as a string, so this class neither parses nor checks it, and the text is
        /// read and written exactly as given.
        /// </summary>
        private string _Date;
        [Column]
        public string Date
        {
            get => _Date;
            set
            {
                _Date = value;
                MarkColumnModified("Date");
            }
        }

        private string _Lookup;
        [Column]
        public string Lookup
        {
            get => _Lookup;
            set
            {
                _Lookup = value;
                MarkColumnModified("Lookup");
            }
        }

        private string _MultiLookup;
        [Column]
        public string MultiLookup
        {
            get => _MultiLookup;
            set
            {
                _MultiLookup = value;
                MarkColumnModified("MultiLookup");
            }
        }

        /// <summary>
        /// Boolean and Numeric are also strings, so values such as true or 12.5 pass through
        /// unconverted.
        /// </summary>
        private string _Boolean;
        [Column]
        public string Boolean
        {
            get => _Boolean;
            set
            {
                _Boolean = value;
                MarkColumnModified("Boolean");
            }
        }

        private string _userUser;
        [Column]
        public string userUser
        {
            get => _userUser;
            set
            {
                _userUser = value;
                // The name passed here must match the mapped column name. With a bare [Column]
                // that is the property name, userUser.
                MarkColumnModified("userUser");
            }
        }

        private string _Text;
        [Column]
        public string Text
        {
            get => _Text;
            set
            {
                _Text = value;
                MarkColumnModified("Text");
            }
        }

        private string _Numeric;
        [Column]
        public string Numeric
        {
            get => _Numeric;
            set
            {
                _Numeric = value;
                MarkColumnModified("Numeric");
            }
        }
    }
}
