/*
 * Maps a row of ABTemplateFavorite identified by the pair TemplateID and PrincipalID with no
 * auto-increment, so the caller sets both keys before Insert; setters mark changed columns for a
 * partial Update.
 */
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABTemplateFavorite")]
	[PrimaryKey("TemplateID, PrincipalID", AutoIncrement=false)]
	[ExplicitColumns]
	public class ABTemplateFavorite : SelraNiaDB.Record<ABTemplateFavorite>  
	{
        private long _TemplateID;
        [Column]
		public long TemplateID
		{
			get { return _TemplateID; }
			set
			{
				_TemplateID = value;
				MarkColumnModified("TemplateID");
			}
		}

        private long _PrincipalID;
        [Column]
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set
			{
				_PrincipalID = value;
				MarkColumnModified("PrincipalID");
			}
		}
	}
}
