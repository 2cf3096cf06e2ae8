/*
 * Maps rows of the LUBestPractice_ActionType lookup table, pairing an integer action type with its
 * description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// ActionType is the key and the database does not generate it, so the caller assigns it before
	/// inserting.
	/// </summary>
	[NPoco.TableName("LUBestPractice_ActionType"), NPoco.PrimaryKey("ActionType", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUBestPractice_ActionType : Record<LUBestPractice_ActionType>
	{
		private int _ActionType;
		private string _ActionTypeDesc;

		[NPoco.Column]
		public int ActionType { get { return _ActionType; } set { _ActionType = value; MarkColumnModified("ActionType"); } }

		[NPoco.Column]
		public string ActionTypeDesc { get { return _ActionTypeDesc; } set { _ActionTypeDesc = value; MarkColumnModified("ActionTypeDesc"); } }




	}
}
