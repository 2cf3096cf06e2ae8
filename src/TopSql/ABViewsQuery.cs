/*
 * Maps the ABViewsQuery table to an NPoco record holding a view ID and a query string. Each setter
 * reports its column through MarkColumnModified.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [TableName("ABViewsQuery")]
    [ExplicitColumns]
    public class ABViewsQuery : SelraNiaDB.Record<ABViewsQuery>
    {
        private long _ViewID;
        [Column]
        public long ViewID
        {
            get => _ViewID;
            set
            {
                _ViewID = value;
                MarkColumnModified("ViewID");
            }
        }

        private string __Query;
        /// <summary>
        /// The attribute binds property _Query to column Query, so the setter passes Query, not
        /// _Query.
        /// </summary>
        [Column("Query")]
        public string _Query
        {
            get => __Query;
            set
            {
                __Query = value;
                MarkColumnModified("Query");
            }
        }
    }
}
