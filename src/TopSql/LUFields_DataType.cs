/*
 * Maps rows of the LUFields_DataType lookup table, pairing an integer data type with its
 * description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// DataType is the primary key with AutoIncrement=false, so the caller supplies it on insert.
	/// </summary>
	[NPoco.TableName("LUFields_DataType"), NPoco.PrimaryKey("DataType", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUFields_DataType : Record<LUFields_DataType>
	{
		private int _DataType;
		private string _DataTypeDesc;

		[NPoco.Column]
		public int DataType { get { return _DataType; } set { _DataType = value; MarkColumnModified("DataType"); } }

		[NPoco.Column]
		public string DataTypeDesc { get { return _DataTypeDesc; } set { _DataTypeDesc = value; MarkColumnModified("DataTypeDesc"); } }




	}
}
