/*
 * Maps rows of the LUBestPractice_ActionParamType lookup table, pairing an integer parameter type
 * with its description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// ParamType is the primary key with AutoIncrement=false, so each insert must carry its own
	/// value.
	/// </summary>
	[NPoco.TableName("LUBestPractice_ActionParamType"), NPoco.PrimaryKey("ParamType", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUBestPractice_ActionParamType : Record<LUBestPractice_ActionParamType>
	{
		private int _ParamType;
		private string _ParamTypeDesc;

		[NPoco.Column]
		public int ParamType { get { return _ParamType; } set { _ParamType = value; MarkColumnModified("ParamType"); } }

		[NPoco.Column]
		public string ParamTypeDesc { get { return _ParamTypeDesc; } set { _ParamTypeDesc = value; MarkColumnModified("ParamTypeDesc"); } }




	}
}
