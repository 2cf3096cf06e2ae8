/*
 * Maps a row of ABNotificationAttachments for NPoco, linking an attachment ID and a template ID
 * with an integer document type and an interface string.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// The class declares no primary key, and all four columns are mapped because each one carries
	/// the Column attribute.
	/// </summary>
	[NPoco.TableName("ABNotificationAttachments"), NPoco.ExplicitColumns]
	public class ABNotificationAttachment : Record<ABNotificationAttachment>
	{
		private long _AttachID;
		private long _TemplateID;
		private int _DocType;
		private string _Interface;

		[NPoco.Column]
		public long AttachID { get { return _AttachID; } set { _AttachID = value; MarkColumnModified("AttachID"); } }

		[NPoco.Column]
		public long TemplateID { get { return _TemplateID; } set { _TemplateID = value; MarkColumnModified("TemplateID"); } }

		[NPoco.Column]
		public int DocType { get { return _DocType; } set { _DocType = value; MarkColumnModified("DocType"); } }

		[NPoco.Column]
		public string Interface { get { return _Interface; } set { _Interface = value; MarkColumnModified("Interface"); } }




	}
}
