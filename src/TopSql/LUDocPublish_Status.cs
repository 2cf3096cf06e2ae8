/*
 * Maps a lookup row of LUDocPublish_Status that pairs an integer Status with its StatusDesc text.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// No PrimaryKey attribute is declared here, unlike LUSearches_CrossDatum and LUStages_Display,
    /// which are keyed on their code column.
    /// </summary>
    [NPoco.TableName("LUDocPublish_Status")]
    [NPoco.ExplicitColumns]
    public class LUDocPublish_Status : Record<LUDocPublish_Status>  
    {
    	int _Status;
    	[NPoco.Column]
    	public int Status
    	{
    		get{ return _Status; }
    		set 
    		{ 
    			 _Status=value;
    			 MarkColumnModified("Status");
    		}
    	}
    	string _StatusDesc;
    	[NPoco.Column]
    	public string StatusDesc
    	{
    		get{ return _StatusDesc; }
    		set 
    		{ 
    			 _StatusDesc=value;
    			 MarkColumnModified("StatusDesc");
    		}
    	}
    }
}
