/*
 * Maps ABSearchPrincipals rows to an NPoco record linking a search to a principal, with a nullable
 * AccessRight and a free-text Directives column; each setter marks its column modified.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
using NPoco;
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Composite key with no auto-increment, so both values come from the caller.
	/// </summary>
	[TableName("ABSearchPrincipals")]
	[PrimaryKey("SearchID, PrincipalID", AutoIncrement = false)]
	[ExplicitColumns]
	public class ABSearchPrincipal : SelraNiaDB.Record<ABSearchPrincipal>  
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
		int? _AccessRight;
		[Column]
		public int? AccessRight
		{
			get { return _AccessRight; }
			set { 
				_AccessRight=value;
				MarkColumnModified("AccessRight");
			}
		}
		/// <summary>
		/// Directives is a plain string that may be null; nothing here parses it.
		/// </summary>
		string _Directives;
		[Column]
		public string Directives
		{
			get { return _Directives; }
			set { 
				_Directives=value;
				MarkColumnModified("Directives");
			}
		}
	}
}
