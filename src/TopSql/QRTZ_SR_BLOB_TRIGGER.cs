/*
 * Maps the QRTZ_SR_BLOB_TRIGGERS table through NPoco, each row holding a trigger name, a group and
 * an opaque byte array, with setters passing column names to MarkColumnModified.
 */
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("QRTZ_SR_BLOB_TRIGGERS")]
	[ExplicitColumns]
	public class QRTZ_SR_BLOB_TRIGGER : SelraNiaDB.Record<QRTZ_SR_BLOB_TRIGGER>  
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
		/// <summary>
		/// The setter keeps the array reference as given, so later edits to that array change this
		/// value without another MarkColumnModified call.
		/// </summary>
		private byte[] _BLOB_DATA;
		[Column]
		public byte[] BLOB_DATA
		{
			get { return _BLOB_DATA; }
			set { _BLOB_DATA = value;  MarkColumnModified("BLOB_DATA"); }
		}
	}
}
