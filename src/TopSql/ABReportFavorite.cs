/*
 * Maps ABReportFavorites rows, each pairing a ReportID with a PrincipalID, to an NPoco record with
 * change-marking setters.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Both columns form the key and AutoIncrement is off, so callers must set both values before
	/// inserting.
	/// </summary>
	[TableName("ABReportFavorites")]
	[PrimaryKey("ReportID, PrincipalID", AutoIncrement = false)]
	[ExplicitColumns]
	public class ABReportFavorite : SelraNiaDB.Record<ABReportFavorite>  
	{
			long _ReportID;
		[Column]
		public long ReportID
		{
			get { return _ReportID; }
			set { 
				_ReportID=value;
				MarkColumnModified("ReportID");
			}
		}
			long _PrincipalID;
		[Column]
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set { 
				_PrincipalID=value;
				MarkColumnModified("PrincipalID");
			}
		}
	}
}
