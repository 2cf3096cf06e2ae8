/*
 * Maps rows of the LUPrincipalRights_AccessRight lookup table, pairing an integer access right
 * with its description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// AccessRight is the key and the database does not generate it, so it must be set before an
	/// insert.
	/// </summary>
	[NPoco.TableName("LUPrincipalRights_AccessRight"), NPoco.PrimaryKey("AccessRight", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUPrincipalRights_AccessRight : Record<LUPrincipalRights_AccessRight>
	{
		private int _AccessRight;
		private string _AccessRightDesc;

		[NPoco.Column]
		public int AccessRight { get { return _AccessRight; } set { _AccessRight = value; MarkColumnModified("AccessRight"); } }

		[NPoco.Column]
		public string AccessRightDesc { get { return _AccessRightDesc; } set { _AccessRightDesc = value; MarkColumnModified("AccessRightDesc"); } }




	}
}
