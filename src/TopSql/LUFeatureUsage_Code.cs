/*
 * Maps the LUFeatureUsage_Code table, which pairs an integer feature code with its description
 * text. Both setters report their column to MarkColumnModified.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using NPoco.FluentMappings;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("LUFeatureUsage_Code")]
	[PrimaryKey("FeatureCode",AutoIncrement=false)]
	[ExplicitColumns]
	public class LUFeatureUsage_Code:SelraNiaDB.Record<LUFeatureUsage_Code>
	{
		private int _FeatureCode;

		private string _FeatureCodeDesc;

		[Column]
		public int FeatureCode
		{
		    get
		    {
		        return _FeatureCode;
		    }
		    set
		    {
		        _FeatureCode = value;
		        MarkColumnModified("FeatureCode");
		    }
		}

        [Column]
        public string FeatureCodeDesc
		{
		    get
		    {
		        return _FeatureCodeDesc;
		    }
		    set
		    {
		        _FeatureCodeDesc = value;
		        MarkColumnModified("FeatureCodeDesc");
		    }
		}

	}
}
