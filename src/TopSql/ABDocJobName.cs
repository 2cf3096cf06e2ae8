/*
 * Maps a row of ABDocJobNames, pairing a document ID with a job name, for NPoco.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// AutoIncrement=false means the database does not generate DocID, so the caller must set it
	/// before an insert.
	/// </summary>
	[NPoco.TableName("ABDocJobNames"), NPoco.PrimaryKey("DocID", AutoIncrement=false), NPoco.ExplicitColumns]
	public class ABDocJobName : Record<ABDocJobName>
	{
		private long _DocID;
		private string _JobName;

		[NPoco.Column]
		public long DocID { get { return _DocID; } set { _DocID = value; MarkColumnModified("DocID"); } }

		[NPoco.Column]
		public string JobName { get { return _JobName; } set { _JobName = value; MarkColumnModified("JobName"); } }




	}
}
