/*
 * Maps a lookup row of LUTransferQueue_TransferType that pairs an integer TransferType with its
 * TransferTypeDesc text.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// No PrimaryKey attribute is declared, and TransferType is a plain int column that reads 0 on
    /// a new instance until it is set.
    /// </summary>
    [NPoco.TableName("LUTransferQueue_TransferType")]
    [NPoco.ExplicitColumns]
    public class LUTransferQueue_TransferType : Record<LUTransferQueue_TransferType>  
    {
    	int _TransferType;
    	[NPoco.Column]
    	public int TransferType
    	{
    		get{ return _TransferType; }
    		set 
    		{ 
    			 _TransferType=value;
    			 MarkColumnModified("TransferType");
    		}
    	}
    	string _TransferTypeDesc;
    	[NPoco.Column]
    	public string TransferTypeDesc
    	{
    		get{ return _TransferTypeDesc; }
    		set 
    		{ 
    			 _TransferTypeDesc=value;
    			 MarkColumnModified("TransferTypeDesc");
    		}
    	}
    }
}
