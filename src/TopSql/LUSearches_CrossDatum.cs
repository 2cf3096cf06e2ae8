/*
 * Maps a lookup row of LUSearches_CrossData that pairs an integer CrossData code with its
 * CrossDataDesc text.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// The class name is singular while TableName keeps the table's own name. The key is CrossData
    /// with AutoIncrement false, so the caller sets each code.
    /// </summary>
    [NPoco.TableName("LUSearches_CrossData")]
    [NPoco.PrimaryKey("CrossData", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class LUSearches_CrossDatum : Record<LUSearches_CrossDatum>  
    {
    	int _CrossData;
    	[NPoco.Column]
    	public int CrossData
    	{
    		get{ return _CrossData; }
    		set 
    		{ 
    			 _CrossData=value;
    			 MarkColumnModified("CrossData");
    		}
    	}
    	string _CrossDataDesc;
    	[NPoco.Column]
    	public string CrossDataDesc
    	{
    		get{ return _CrossDataDesc; }
    		set 
    		{ 
    			 _CrossDataDesc=value;
    			 MarkColumnModified("CrossDataDesc");
    		}
    	}
    }
}
