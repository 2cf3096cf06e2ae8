/*
 * Maps rows of the LUAttachments_AttachType lookup table, pairing an integer attachment type with
 * its description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// AttachType is the key and is not generated by the database, so the caller must set it before
	/// an insert.
	/// </summary>
	[NPoco.TableName("LUAttachments_AttachType"), NPoco.PrimaryKey("AttachType", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUAttachments_AttachType : Record<LUAttachments_AttachType>
	{
		private int _AttachType;
		private string _AttachTypeDesc;

		[NPoco.Column]
		public int AttachType { get { return _AttachType; } set { _AttachType = value; MarkColumnModified("AttachType"); } }

		[NPoco.Column]
		public string AttachTypeDesc { get { return _AttachTypeDesc; } set { _AttachTypeDesc = value; MarkColumnModified("AttachTypeDesc"); } }




	}
}
