/*
 * Maps the Telravan table to an NPoco record with four string columns, with date and boolean
 * values kept as text. Only [Column] properties are mapped, and each setter records its column
 * through MarkColumnModified after storing the value.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [TableName("Telravan")]
    [ExplicitColumns]
    public class Telravan : SelraNiaDB.Record<Telravan>
    {
        private string _InfluenceTest;
        [Column]
        public string InfluenceTest
        {
            get => _InfluenceTest;
            set
            {
                _InfluenceTest = value;
                MarkColumnModified("InfluenceTest");
            }
        }

        private string _value;
        [Column]
        public string value
        {
            get => _value;
            set
            {
                // Inside this setter, value is the incoming setter argument, not the property of
                // the same name. The line therefore stores the new value and does not read the old
                // one.
                _value = value;
                MarkColumnModified("value");
            }
        }

        private string _DateValue;
        [Column]
        public string DateValue
        {
            get => _DateValue;
            set
            {
                _DateValue = value;
                MarkColumnModified("DateValue");
            }
        }

        private string _BoolValue;
        [Column]
        public string BoolValue
        {
            get => _BoolValue;
            set
            {
                _BoolValue = value;
                MarkColumnModified("BoolValue");
            }
        }
    }
}
