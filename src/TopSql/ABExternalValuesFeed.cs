/*
 * Holds one key/value pair of an external value list for a field, as a row of
 * ABExternalValuesFeed.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [NPoco.TableName("ABExternalValuesFeed")]
    [NPoco.PrimaryKey("FieldID, LKey", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class ABExternalValuesFeed : Record<ABExternalValuesFeed>  
    {
    	long _FieldID;
    	[NPoco.Column]
    	public long FieldID
    	{
    		get{ return _FieldID; }
    		set 
    		{ 
    			 _FieldID=value;
    			 MarkColumnModified("FieldID");
    		}
    	}
    	string _LKey;
    	[NPoco.Column]
    	public string LKey
    	{
    		get{ return _LKey; }
    		set 
    		{ 
    			 _LKey=value;
    			 MarkColumnModified("LKey");
    		}
    	}
    	string _LValue;
    	[NPoco.Column]
    	public string LValue
    	{
    		get{ return _LValue; }
    		set 
    		{ 
    			 _LValue=value;
    			 MarkColumnModified("LValue");
    		}
    	}
    }
}
