/*
 * Maps ABViewRights rows that grant a principal an integer access right on a view.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// No PrimaryKey attribute is declared, so the pair ViewID and PrincipalID is not named as a
    /// key here, unlike on ABViewWidth.
    /// </summary>
    [NPoco.TableName("ABViewRights")]
    [NPoco.ExplicitColumns]
    public class ABViewRight : Record<ABViewRight>  
    {
    	long _ViewID;
    	[NPoco.Column]
    	public long ViewID
    	{
    		get{ return _ViewID; }
    		set 
    		{ 
    			 _ViewID=value;
    			 MarkColumnModified("ViewID");
    		}
    	}
    	long _PrincipalID;
    	[NPoco.Column]
    	public long PrincipalID
    	{
    		get{ return _PrincipalID; }
    		set 
    		{ 
    			 _PrincipalID=value;
    			 MarkColumnModified("PrincipalID");
    		}
    	}
    	int _AccessRight;
    	[NPoco.Column]
    	public int AccessRight
    	{
    		get{ return _AccessRight; }
    		set 
    		{ 
    			 _AccessRight=value;
    			 MarkColumnModified("AccessRight");
    		}
    	}
    }
}
