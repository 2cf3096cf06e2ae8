/*
 * Maps a row of ABSubSearches that pairs two long IDs. Each setter passes its column name to
 * MarkColumnModified after storing the value.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using NPoco.FluentMappings;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABSubSearches")]
	[ExplicitColumns]
	public class ABSubSearch:SelraNiaDB.Record<ABSubSearch>
	{
		private long _SearchID;

		private long _SubSearchID;

		[Column]
		public long SearchID
		{
		    get
		    {
		        return _SearchID;
		    }
		    set
		    {
		        _SearchID = value;
		        MarkColumnModified("SearchID");
		    }
		}

        [Column]
        public long SubSearchID
		{
		    get
		    {
		        return _SubSearchID;
		    }
		    set
		    {
		        _SubSearchID = value;
		        MarkColumnModified("SubSearchID");
		    }
		}

	}
}
