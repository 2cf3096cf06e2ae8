/*
 * Maps rows of the LUDistribution_EntityType lookup table, pairing an integer entity type with its
 * description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// EntityType is the key and is not generated by the database, so the caller sets it before an
	/// insert.
	/// </summary>
	[NPoco.TableName("LUDistribution_EntityType"), NPoco.PrimaryKey("EntityType", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUDistribution_EntityType : Record<LUDistribution_EntityType>
	{
		private int _EntityType;
		private string _EntityTypeDesc;

		[NPoco.Column]
		public int EntityType { get { return _EntityType; } set { _EntityType = value; MarkColumnModified("EntityType"); } }

		[NPoco.Column]
		public string EntityTypeDesc { get { return _EntityTypeDesc; } set { _EntityTypeDesc = value; MarkColumnModified("EntityTypeDesc"); } }




	}
}
