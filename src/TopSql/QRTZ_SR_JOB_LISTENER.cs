/*
 * Maps QRTZ_SR_JOB_LISTENERS rows, each a triple of job name, job group and listener name. All
 * three columns form the key, so the record has no non-key columns.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using NPoco.FluentMappings;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("QRTZ_SR_JOB_LISTENERS")]
	[PrimaryKey("JOB_NAME, JOB_GROUP, JOB_LISTENER",AutoIncrement=false)]
	[ExplicitColumns]
	public class QRTZ_SR_JOB_LISTENER:SelraNiaDB.Record<QRTZ_SR_JOB_LISTENER>
	{
		private string _JOB_NAME;

		private string _JOB_GROUP;

		private string _JOB_LISTENER;

		[Column]
		public string JOB_NAME
		{
		    get
		    {
		        return _JOB_NAME;
		    }
		    set
		    {
		        _JOB_NAME = value;
		        MarkColumnModified("JOB_NAME");
		    }
		}

        [Column]
        public string JOB_GROUP
		{
		    get
		    {
		        return _JOB_GROUP;
		    }
		    set
		    {
		        _JOB_GROUP = value;
		        MarkColumnModified("JOB_GROUP");
		    }
		}

        [Column]
        public string JOB_LISTENER
		{
		    get
		    {
		        return _JOB_LISTENER;
		    }
		    set
		    {
		        _JOB_LISTENER = value;
		        MarkColumnModified("JOB_LISTENER");
		    }
		}

	}
}
