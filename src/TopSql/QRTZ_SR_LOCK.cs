/*
 * Maps QRTZ_SR_LOCKS, whose only column, LOCK_NAME, is also its caller-supplied key. The setter
 * reports that column to MarkColumnModified.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using NPoco.FluentMappings;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("QRTZ_SR_LOCKS")]
	[PrimaryKey("LOCK_NAME",AutoIncrement=false)]
	[ExplicitColumns]
	public class QRTZ_SR_LOCK:SelraNiaDB.Record<QRTZ_SR_LOCK>
	{
		private string _LOCK_NAME;

		[Column]
		public string LOCK_NAME
		{
		    get
		    {
		        return _LOCK_NAME;
		    }
		    set
		    {
		        _LOCK_NAME = value;
		        MarkColumnModified("LOCK_NAME");
		    }
		}

	}
}
