/*
 * Maps ABSearchFavorites rows, each pairing a SearchID with a PrincipalID, to an NPoco record with
 * change-marking setters.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Both columns form the key with AutoIncrement off, so the database fills in neither and both
	/// must be set before insert.
	/// </summary>
	[TableName("ABSearchFavorites")]
	[PrimaryKey("SearchID, PrincipalID", AutoIncrement = false)]
	[ExplicitColumns]
	public class ABSearchFavorite : SelraNiaDB.Record<ABSearchFavorite>  
	{
			long _SearchID;
		[Column]
		public long SearchID
		{
			get { return _SearchID; }
			set { 
				_SearchID=value;
				MarkColumnModified("SearchID");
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
