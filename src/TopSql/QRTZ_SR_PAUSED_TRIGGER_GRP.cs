/*
 * Maps QRTZ_SR_PAUSED_TRIGGER_GRPS, a single-column table in which each row is one TRIGGER_GROUP
 * string that serves as its own non-generated key.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using NPoco.FluentMappings;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("QRTZ_SR_PAUSED_TRIGGER_GRPS")]
	[PrimaryKey("TRIGGER_GROUP",AutoIncrement=false)]
	[ExplicitColumns]
	public class QRTZ_SR_PAUSED_TRIGGER_GRP:SelraNiaDB.Record<QRTZ_SR_PAUSED_TRIGGER_GRP>
	{
		/// <summary>
		/// The field is null until assigned, and nothing here validates it before it is used as the
		/// key.
		/// </summary>
		private string _TRIGGER_GROUP;

		[Column]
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

	}
}
