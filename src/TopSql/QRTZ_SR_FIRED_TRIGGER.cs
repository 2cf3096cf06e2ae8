/*
 * Maps rows of QRTZ_SR_FIRED_TRIGGERS, one per ENTRY_ID string. Each row holds trigger and job
 * names and groups, an instance name, a fire time, a priority, a state and several text flag
 * columns. Every setter stores the value and then calls MarkColumnModified with the column's name,
 * without checking whether the value changed.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
using NPoco.FluentMappings;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("QRTZ_SR_FIRED_TRIGGERS")]
	[PrimaryKey("ENTRY_ID",AutoIncrement=false)]
	[ExplicitColumns]
	public class QRTZ_SR_FIRED_TRIGGER:SelraNiaDB.Record<QRTZ_SR_FIRED_TRIGGER>
	{
		private string _ENTRY_ID;

		private string _TRIGGER_NAME;

		private string _TRIGGER_GROUP;

		/// <summary>
		/// IS_VOLATILE, IS_STATEFUL and REQUESTS_RECOVERY are typed as strings, not bools. Their
		/// value is whatever text the column holds, and it is null on a new instance.
		/// </summary>
		private string _IS_VOLATILE;

		private string _INSTANCE_NAME;

		/// <summary>
		/// FIRED_TIME and PRIORITY are non-nullable value types, so an instance built in code holds
		/// 0 in both until they are assigned.
		/// </summary>
		private long _FIRED_TIME;

		private int _PRIORITY;

		private string _STATE;

		private string _JOB_NAME;

		private string _JOB_GROUP;

		private string _IS_STATEFUL;

		private string _REQUESTS_RECOVERY;

		[Column]
		public string ENTRY_ID
		{
		    get
		    {
		        return _ENTRY_ID;
		    }
		    set
		    {
		        _ENTRY_ID = value;
		        // The name passed here must match the column name exactly, because
		        // MarkColumnModified receives only this string and not the property.
		        MarkColumnModified("ENTRY_ID");
		    }
		}

        [Column]
        public string TRIGGER_NAME
		{
		    get
		    {
		        return _TRIGGER_NAME;
		    }
		    set
		    {
		        _TRIGGER_NAME = value;
		        MarkColumnModified("TRIGGER_NAME");
		    }
		}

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
        public string INSTANCE_NAME
		{
		    get
		    {
		        return _INSTANCE_NAME;
		    }
		    set
		    {
		        _INSTANCE_NAME = value;
		        MarkColumnModified("INSTANCE_NAME");
		    }
		}

        [Column]
        public long FIRED_TIME
		{
		    get
		    {
		        return _FIRED_TIME;
		    }
		    set
		    {
		        _FIRED_TIME = value;
		        MarkColumnModified("FIRED_TIME");
		    }
		}

        [Column]
        public int PRIORITY
		{
		    get
		    {
		        return _PRIORITY;
		    }
		    set
		    {
		        _PRIORITY = value;
		        MarkColumnModified("PRIORITY");
		    }
		}

        [Column]
        public string STATE
		{
		    get
		    {
		        return _STATE;
		    }
		    set
		    {
		        _STATE = value;
		        MarkColumnModified("STATE");
		    }
		}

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

	}
}
