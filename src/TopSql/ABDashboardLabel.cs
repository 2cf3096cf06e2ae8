/*
 * Maps one row of the ABDashboardLabels table to a record of three string columns, keyed by the
 * pair of language key and label key. Each setter stores its value and then passes its column name
 * to MarkColumnModified.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using NPoco.FluentMappings;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABDashboardLabels")]
	[PrimaryKey("LangKey, LabelKey",AutoIncrement=false)]
	[ExplicitColumns]
	public class ABDashboardLabel:SelraNiaDB.Record<ABDashboardLabel>
	{
		private string _LangKey;

		private string _LabelKey;

		private string _Value;

		[Column]
		public string LangKey
		{
		    get
		    {
		        return _LangKey;
		    }
		    set
		    {
		        _LangKey = value;
		        MarkColumnModified("LangKey");
		    }
		}

        [Column]
        public string LabelKey
		{
		    get
		    {
		        return _LabelKey;
		    }
		    set
		    {
		        _LabelKey = value;
		        MarkColumnModified("LabelKey");
		    }
		}

        [Column]
        public string Value
		{
		    get
		    {
		        return _Value;
		    }
		    set
		    {
		        _Value = value;
		        MarkColumnModified("Value");
		    }
		}

	}
}
