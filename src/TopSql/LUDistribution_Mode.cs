/*
 * Maps rows of the LUDistribution_Mode lookup table, pairing an integer mode with its description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Mode is the key and the database does not generate it, so the caller must set it.
	/// </summary>
	[NPoco.TableName("LUDistribution_Mode"), NPoco.PrimaryKey("Mode", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUDistribution_Mode : Record<LUDistribution_Mode>
	{
		private int _Mode;
		private string _ModeDesc;

		[NPoco.Column]
		public int Mode { get { return _Mode; } set { _Mode = value; MarkColumnModified("Mode"); } }

		[NPoco.Column]
		public string ModeDesc { get { return _ModeDesc; } set { _ModeDesc = value; MarkColumnModified("ModeDesc"); } }




	}
}
