/*
 * Maps QRTZ_SR_JOB_DETAILS rows, keyed by job name plus job group. Each row carries a description,
 * a class-name string, four text flag columns and a binary JOB_DATA payload. Each setter assigns
 * its field and then passes the column name to MarkColumnModified.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using NPoco.FluentMappings;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("QRTZ_SR_JOB_DETAILS")]
	[PrimaryKey("JOB_NAME, JOB_GROUP",AutoIncrement=false)]
	[ExplicitColumns]
	public class QRTZ_SR_JOB_DETAIL:SelraNiaDB.Record<QRTZ_SR_JOB_DETAIL>
	{
		private string _JOB_NAME;

		private string _JOB_GROUP;

		private string _DESCRIPTION;

		private string _JOB_CLASS_NAME;

		/// <summary>
		/// IS_DURABLE and the other flag columns are strings, so they stay null on a new instance
		/// rather than defaulting to false.
		/// </summary>
		private string _IS_DURABLE;

		private string _IS_VOLATILE;

		private string _IS_STATEFUL;

		private string _REQUESTS_RECOVERY;

		/// <summary>
		/// The getter returns the stored array itself. Changing its bytes in place bypasses the
		/// setter, so MarkColumnModified is not called for JOB_DATA; assign an array through the
		/// setter for the column to be reported.
		/// </summary>
		private byte[] _JOB_DATA;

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
        public string DESCRIPTION
		{
		    get
		    {
		        return _DESCRIPTION;
		    }
		    set
		    {
		        _DESCRIPTION = value;
		        MarkColumnModified("DESCRIPTION");
		    }
		}

        [Column]
        public string JOB_CLASS_NAME
		{
		    get
		    {
		        return _JOB_CLASS_NAME;
		    }
		    set
		    {
		        _JOB_CLASS_NAME = value;
		        MarkColumnModified("JOB_CLASS_NAME");
		    }
		}

        [Column]
        public string IS_DURABLE
		{
		    get
		    {
		        return _IS_DURABLE;
		    }
		    set
		    {
		        _IS_DURABLE = value;
		        MarkColumnModified("IS_DURABLE");
		    }
		}

        [Column]
        public string IS_VOLATILE
		{
		    get
		    {
		        return _IS_VOLATILE;
		    }
		    set
		    {
		        _IS_VOLATILE = value;
		        MarkColumnModified("IS_VOLATILE");
		    }
		}

        [Column]
        public string IS_STATEFUL
		{
		    get
		    {
		        return _IS_STATEFUL;
		    }
		    set
		    {
		        _IS_STATEFUL = value;
		        MarkColumnModified("IS_STATEFUL");
		    }
		}

        [Column]
        public string REQUESTS_RECOVERY
		{
		    get
		    {
		        return _REQUESTS_RECOVERY;
		    }
		    set
		    {
		        _REQUESTS_RECOVERY = value;
		        MarkColumnModified("REQUESTS_RECOVERY");
		    }
		}

        [Column]
        public byte[] JOB_DATA
		{
		    get
		    {
		        return _JOB_DATA;
		    }
		    set
		    {
		        _JOB_DATA = value;
		        MarkColumnModified("JOB_DATA");
		    }
		}

	}
}
