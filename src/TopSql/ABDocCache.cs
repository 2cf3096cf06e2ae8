// File: ABDocCache.cs
//
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Maps this class to the ABDocCache table; with AutoIncrement=false NPoco does not expect the
	/// database to generate DocID, so the caller must set it before an insert.
	/// </summary>
	[NPoco.TableName("ABDocCache")]
	[NPoco.PrimaryKey("DocID", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public class ABDocCache : SelraNiaDB.Record<ABDocCache>
	{
		#region Members

		private long _DocID;
		private string _JSON;
		#endregion

		#region Properties
		[NPoco.Column] 
		public long DocID
		{
			get { return _DocID; }
			set { _DocID = value; MarkColumnModified("DocID"); }
		}
		[NPoco.Column] 
		public string JSON
		{
			get { return _JSON; }
			// JSON is kept as an opaque string; nothing in this class parses or checks it.
			set { _JSON = value; MarkColumnModified("JSON"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
