// File: QRTZ_RT_CRON_TRIGGER.cs
//
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Composite key of TRIGGER_NAME and TRIGGER_GROUP, both strings supplied by the caller; both
	/// must be set for NPoco to find or update a row.
	/// </summary>
	[NPoco.TableName("QRTZ_RT_CRON_TRIGGERS")]
	[NPoco.PrimaryKey("TRIGGER_NAME, TRIGGER_GROUP", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class QRTZ_RT_CRON_TRIGGER : SelraNiaDB.Record<QRTZ_RT_CRON_TRIGGER>
	{
		#region Members

		private string _TRIGGER_NAME;
		private string _TRIGGER_GROUP;
		/// <summary>
		/// CRON_EXPRESSION is a plain string; nothing here parses or validates it, so a malformed
		/// expression is stored exactly as given.
		/// </summary>
		private string _CRON_EXPRESSION;
		/// <summary>
		/// TIME_ZONE_ID is also a plain string, with no conversion to a time zone object in this
		/// class.
		/// </summary>
		private string _TIME_ZONE_ID;
		#endregion

		#region Properties
		[NPoco.Column] 
		public string TRIGGER_NAME
		{
			get { return _TRIGGER_NAME; }
			set { _TRIGGER_NAME = value; MarkColumnModified("TRIGGER_NAME"); }
		}
		[NPoco.Column] 
		public string TRIGGER_GROUP
		{
			get { return _TRIGGER_GROUP; }
			set { _TRIGGER_GROUP = value; MarkColumnModified("TRIGGER_GROUP"); }
		}
		[NPoco.Column] 
		public string CRON_EXPRESSION
		{
			get { return _CRON_EXPRESSION; }
			set { _CRON_EXPRESSION = value; MarkColumnModified("CRON_EXPRESSION"); }
		}
		[NPoco.Column] 
		public string TIME_ZONE_ID
		{
			get { return _TIME_ZONE_ID; }
			set { _TIME_ZONE_ID = value; MarkColumnModified("TIME_ZONE_ID"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
