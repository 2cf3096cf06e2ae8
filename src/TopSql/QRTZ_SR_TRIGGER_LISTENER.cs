/*
 * Maps the QRTZ_SR_TRIGGER_LISTENERS table through NPoco as rows naming a listener for a trigger
 * name and group, with setters passing column names to MarkColumnModified.
 */
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("QRTZ_SR_TRIGGER_LISTENERS")]
	[PrimaryKey("TRIGGER_NAME, TRIGGER_GROUP, TRIGGER_LISTENER", AutoIncrement=false)]
	[ExplicitColumns]
	public class QRTZ_SR_TRIGGER_LISTENER : SelraNiaDB.Record<QRTZ_SR_TRIGGER_LISTENER>  
	{
		private string _TRIGGER_NAME;
		[Column]
		public string TRIGGER_NAME
		{
			get { return _TRIGGER_NAME; }
			set { _TRIGGER_NAME = value;  MarkColumnModified("TRIGGER_NAME"); }
		}
		private string _TRIGGER_GROUP;
		[Column]
		public string TRIGGER_GROUP
		{
			get { return _TRIGGER_GROUP; }
			set { _TRIGGER_GROUP = value;  MarkColumnModified("TRIGGER_GROUP"); }
		}
		private string _TRIGGER_LISTENER;
		[Column]
		public string TRIGGER_LISTENER
		{
			get { return _TRIGGER_LISTENER; }
			set { _TRIGGER_LISTENER = value;  MarkColumnModified("TRIGGER_LISTENER"); }
		}
	}
}
