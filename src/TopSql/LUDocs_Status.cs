/*
 * Maps rows of the LUDocs_Status lookup table: an integer status code, its description and an
 * optional GridStatus value.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Status is the primary key with AutoIncrement=false, so the caller must assign it.
	/// </summary>
	[NPoco.TableName("LUDocs_Status"), NPoco.PrimaryKey("Status", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUDocs_Status : Record<LUDocs_Status>
	{
		private int _Status;
		private string _StatusDesc;
		/// <summary>
		/// GridStatus is the only nullable column here, so a row may have no value for it.
		/// </summary>
		private int? _GridStatus;

		[NPoco.Column]
		public int Status { get { return _Status; } set { _Status = value; MarkColumnModified("Status"); } }

		[NPoco.Column]
		public string StatusDesc { get { return _StatusDesc; } set { _StatusDesc = value; MarkColumnModified("StatusDesc"); } }

		[NPoco.Column]
		public int? GridStatus { get { return _GridStatus; } set { _GridStatus = value; MarkColumnModified("GridStatus"); } }




	}
}
