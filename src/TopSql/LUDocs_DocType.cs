/*
 * Maps rows of the LUDocs_DocType lookup table, pairing an integer document type with its
 * description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// DocType is the key and is not database-generated, so the caller sets it before inserting.
	/// </summary>
	[NPoco.TableName("LUDocs_DocType"), NPoco.PrimaryKey("DocType", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUDocs_DocType : Record<LUDocs_DocType>
	{
		private int _DocType;
		private string _DocTypeDesc;

		[NPoco.Column]
		public int DocType { get { return _DocType; } set { _DocType = value; MarkColumnModified("DocType"); } }

		[NPoco.Column]
		public string DocTypeDesc { get { return _DocTypeDesc; } set { _DocTypeDesc = value; MarkColumnModified("DocTypeDesc"); } }




	}
}
