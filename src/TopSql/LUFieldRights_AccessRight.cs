/*
 * Maps rows of the LUFieldRights_AccessRight lookup table, pairing an integer access right with
 * its description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// AccessRight is the key and is not generated by the database, so each insert must carry its
	/// own value.
	/// </summary>
	[NPoco.TableName("LUFieldRights_AccessRight"), NPoco.PrimaryKey("AccessRight", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUFieldRights_AccessRight : Record<LUFieldRights_AccessRight>
	{
		private int _AccessRight;
		private string _AccessRightDesc;

		[NPoco.Column]
		public int AccessRight { get { return _AccessRight; } set { _AccessRight = value; MarkColumnModified("AccessRight"); } }

		[NPoco.Column]
		public string AccessRightDesc { get { return _AccessRightDesc; } set { _AccessRightDesc = value; MarkColumnModified("AccessRightDesc"); } }




	}
}
