/*
 * Maps a lookup row of LUStages_Display that pairs an integer Display code with its DisplayDesc
 * text.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [NPoco.TableName("LUStages_Display")]
    [NPoco.PrimaryKey("Display", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class LUStages_Display : Record<LUStages_Display>  
    {
    	int _Display;
    	[NPoco.Column]
    	public int Display
    	{
    		get{ return _Display; }
    		set 
    		{ 
    			 _Display=value;
    			 MarkColumnModified("Display");
    		}
    	}
    	string _DisplayDesc;
    	[NPoco.Column]
    	public string DisplayDesc
    	{
    		get{ return _DisplayDesc; }
    		set 
    		{ 
    			 _DisplayDesc=value;
    			 MarkColumnModified("DisplayDesc");
    		}
    	}
    }
}
