/*
 * Holds one principal's column widths for one view as a JSON string in ABViewWidth.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [NPoco.TableName("ABViewWidth")]
    [NPoco.PrimaryKey("PrincipalID, ViewID", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class ABViewWidth : Record<ABViewWidth>  
    {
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
    	/// <summary>
    	/// The lower-case property name is used as the column name as it stands.
    	/// </summary>
    	string _widthJSON;
    	[NPoco.Column]
    	public string widthJSON
    	{
    		get{ return _widthJSON; }
    		set 
    		{ 
    			 _widthJSON=value;
    			 MarkColumnModified("widthJSON");
    		}
    	}
    }
}
