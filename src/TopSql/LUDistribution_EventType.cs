/*
 * Maps rows of the LUDistribution_EventType lookup table, pairing an integer event type with its
 * description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// EventType is the primary key with AutoIncrement=false, so each inserted row must carry its
	/// own value.
	/// </summary>
	[NPoco.TableName("LUDistribution_EventType"), NPoco.PrimaryKey("EventType", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUDistribution_EventType : Record<LUDistribution_EventType>
	{
		private int _EventType;
		private string _EventTypeDesc;

		[NPoco.Column]
		public int EventType { get { return _EventType; } set { _EventType = value; MarkColumnModified("EventType"); } }

		[NPoco.Column]
		public string EventTypeDesc { get { return _EventTypeDesc; } set { _EventTypeDesc = value; MarkColumnModified("EventTypeDesc"); } }




	}
}
