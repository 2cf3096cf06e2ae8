/*
 * Maps a row of ABStageViews that links a stage ID to a view ID, with an optional IsDefault flag.
 * The class declares no primary key.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[NPoco.TableName("ABStageViews"), NPoco.ExplicitColumns]
	public class ABStageView : Record<ABStageView>
	{
		private long _StageID;
		private long _ViewID;
		private bool? _IsDefault;

		[NPoco.Column]
		public long StageID { get { return _StageID; } set { _StageID = value; MarkColumnModified("StageID"); } }

		[NPoco.Column]
		public long ViewID { get { return _ViewID; } set { _ViewID = value; MarkColumnModified("ViewID"); } }

		/// <summary>
		/// Assign through the property, because writing _IsDefault directly skips the
		/// MarkColumnModified call.
		/// </summary>
		[NPoco.Column]
		public bool? IsDefault { get { return _IsDefault; } set { _IsDefault = value; MarkColumnModified("IsDefault"); } }




	}
}
