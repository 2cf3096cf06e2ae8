/*
 * Holds one principal's dashboard layout from ABDashboardSettings, with the left and right tables
 * each kept as a JSON string that this class neither parses nor checks.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [NPoco.TableName("ABDashboardSettings")]
    [NPoco.PrimaryKey("PrincipalID", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class ABDashboardSetting : Record<ABDashboardSetting>  
    {
    	long? _PrincipalID;
    	[NPoco.Column]
    	public long? PrincipalID
    	{
    		get{ return _PrincipalID; }
    		set 
    		{ 
    			 _PrincipalID=value;
    			 MarkColumnModified("PrincipalID");
    		}
    	}
    	string _RightTableJSON;
    	[NPoco.Column]
    	public string RightTableJSON
    	{
    		get{ return _RightTableJSON; }
    		set 
    		{ 
    			 _RightTableJSON=value;
    			 MarkColumnModified("RightTableJSON");
    		}
    	}
    	string _LeftTableJSON;
    	[NPoco.Column]
    	public string LeftTableJSON
    	{
    		get{ return _LeftTableJSON; }
    		set 
    		{ 
    			 _LeftTableJSON=value;
    			 MarkColumnModified("LeftTableJSON");
    		}
    	}
    }
}
