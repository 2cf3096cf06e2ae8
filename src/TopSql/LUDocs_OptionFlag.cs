/*
 * Maps rows of the LUDocs_OptionFlags table, which has a plural name unlike the class, pairing an
 * integer flag with its description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// OptionFlag is the primary key with AutoIncrement=false, so each insert supplies it.
	/// </summary>
	[NPoco.TableName("LUDocs_OptionFlags"), NPoco.PrimaryKey("OptionFlag", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUDocs_OptionFlag : Record<LUDocs_OptionFlag>
	{
		private int _OptionFlag;
		private string _OptionFlagDesc;

		[NPoco.Column]
		public int OptionFlag { get { return _OptionFlag; } set { _OptionFlag = value; MarkColumnModified("OptionFlag"); } }

		[NPoco.Column]
		public string OptionFlagDesc { get { return _OptionFlagDesc; } set { _OptionFlagDesc = value; MarkColumnModified("OptionFlagDesc"); } }




	}
}
