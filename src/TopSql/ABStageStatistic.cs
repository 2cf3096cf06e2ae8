/*
 * Maps a row of ABStageStatistics that links a stage ID to a statistic ID, with an optional
 * IsDefault flag.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[NPoco.TableName("ABStageStatistics"), NPoco.ExplicitColumns]
	public class ABStageStatistic : Record<ABStageStatistic>
	{
		private long _StageID;
		private long _StatisticID;
		/// <summary>
		/// This is nullable, so a NULL in the column stays distinct from false.
		/// </summary>
		private bool? _IsDefault;

		[NPoco.Column]
		public long StageID { get { return _StageID; } set { _StageID = value; MarkColumnModified("StageID"); } }

		[NPoco.Column]
		public long StatisticID { get { return _StatisticID; } set { _StatisticID = value; MarkColumnModified("StatisticID"); } }

		[NPoco.Column]
		public bool? IsDefault { get { return _IsDefault; } set { _IsDefault = value; MarkColumnModified("IsDefault"); } }




	}
}
