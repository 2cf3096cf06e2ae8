/*
 * Maps a lookup row of LUTransferQueue_Status that pairs an integer Status with its StatusDesc
 * text.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// No PrimaryKey attribute is declared, and Status is a plain int column that reads 0 on a new
    /// instance.
    /// </summary>
    [NPoco.TableName("LUTransferQueue_Status")]
    [NPoco.ExplicitColumns]
    public class LUTransferQueue_Status : Record<LUTransferQueue_Status>  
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
