/*
 * Holds the pieces of a SQL batch as separate strings, so callers can set each piece on its own
 * before joining them.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using SelraNia.Shared.Web.Common.Entities.Enums;
    using SelraNia.Shared.Web.Common.Entities.Tables;
    using SelraNia.Shared.Web.Common.Helpers;

    public class SqlBuilder
    {
        public string PrefixSql { get; set; }

        public string ColumnsSql { get; set; }

        public string FromSql { get; set; }

        public string WhereSql { get; set; }

        public string SuffixSql { get; set; }

        public string DropSql { get; set; }

        public SqlBuilder()
        {
        }

        /// <summary>
        /// Joins the prefix, columns, FROM, suffix and drop parts in that order with CRLF breaks;
        /// an unset part becomes an empty line.
        /// </summary>
        public override string ToString()
        {
            return this.PrefixSql + "\r\n" +
                   this.ColumnsSql + "\r\n" +
                   this.FromSql + "\r\n" +
                   this.SuffixSql + "\r\n" + this.DropSql;
        }
    }
}
