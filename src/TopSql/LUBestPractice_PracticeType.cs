/*
 * Maps rows of the LUBestPractice_PracticeType lookup table, pairing an integer practice type with
 * its description text.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// PracticeType is the primary key with AutoIncrement=false, so inserts must supply the value
	/// explicitly.
	/// </summary>
	[NPoco.TableName("LUBestPractice_PracticeType"), NPoco.PrimaryKey("PracticeType", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUBestPractice_PracticeType : Record<LUBestPractice_PracticeType>
	{
		private int _PracticeType;
		private string _PracticeTypeDesc;

		[NPoco.Column]
		public int PracticeType { get { return _PracticeType; } set { _PracticeType = value; MarkColumnModified("PracticeType"); } }

		[NPoco.Column]
		public string PracticeTypeDesc { get { return _PracticeTypeDesc; } set { _PracticeTypeDesc = value; MarkColumnModified("PracticeTypeDesc"); } }




	}
}
