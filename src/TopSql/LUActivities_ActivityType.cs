/*
 * Maps rows of the LUActivities_ActivityType lookup table, each holding an integer activity type
 * code and its description text.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// The code is the primary key with AutoIncrement=false, so inserts must supply it explicitly.
	/// </summary>
	[NPoco.TableName("LUActivities_ActivityType"), NPoco.PrimaryKey("ActivityType", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUActivities_ActivityType : Record<LUActivities_ActivityType>
	{
		private int _ActivityType;
		private string _ActivityTypeDesc;

		[NPoco.Column]
		public int ActivityType { get { return _ActivityType; } set { _ActivityType = value; MarkColumnModified("ActivityType"); } }

		[NPoco.Column]
		public string ActivityTypeDesc { get { return _ActivityTypeDesc; } set { _ActivityTypeDesc = value; MarkColumnModified("ActivityTypeDesc"); } }




	}
}
