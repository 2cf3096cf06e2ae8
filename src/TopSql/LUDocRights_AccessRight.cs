/*
 * Maps rows of the LUDocRights_AccessRight lookup table, pairing an integer access right with its
 * description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// AccessRight is the primary key with AutoIncrement=false, so inserts must supply it
	/// explicitly.
	/// </summary>
	[NPoco.TableName("LUDocRights_AccessRight"), NPoco.PrimaryKey("AccessRight", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUDocRights_AccessRight : Record<LUDocRights_AccessRight>
	{
		private int _AccessRight;
		private string _AccessRightDesc;

		[NPoco.Column]
		public int AccessRight { get { return _AccessRight; } set { _AccessRight = value; MarkColumnModified("AccessRight"); } }

		[NPoco.Column]
		public string AccessRightDesc { get { return _AccessRightDesc; } set { _AccessRightDesc = value; MarkColumnModified("AccessRightDesc"); } }




	}
}
