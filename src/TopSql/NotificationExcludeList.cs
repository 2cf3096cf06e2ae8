/*
 * Maps NotificationExcludeList rows made of an optional document type, an optional template id and
 * an optional AllowNotifyOnlyUsers flag.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// No PrimaryKey attribute is declared and every column is nullable. A new instance therefore
    /// has all three values null, and any of them may stay null in a row.
    /// </summary>
    [NPoco.TableName("NotificationExcludeList")]
    [NPoco.ExplicitColumns]
    public class NotificationExcludeList : Record<NotificationExcludeList>  
    {
    	int? _DocType;
    	[NPoco.Column]
    	public int? DocType
    	{
    		get{ return _DocType; }
    		set 
    		{ 
    			 _DocType=value;
    			 MarkColumnModified("DocType");
    		}
    	}
    	long? _TemplateID;
    	[NPoco.Column]
    	public long? TemplateID
    	{
    		get{ return _TemplateID; }
    		set 
    		{ 
    			 _TemplateID=value;
    			 MarkColumnModified("TemplateID");
    		}
    	}
    	bool? _AllowNotifyOnlyUsers;
    	[NPoco.Column]
    	public bool? AllowNotifyOnlyUsers
    	{
    		get{ return _AllowNotifyOnlyUsers; }
    		set 
    		{ 
    			 _AllowNotifyOnlyUsers=value;
    			 MarkColumnModified("AllowNotifyOnlyUsers");
    		}
    	}
    }
}
