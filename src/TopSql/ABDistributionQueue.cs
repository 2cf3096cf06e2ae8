/*
 * Represents one entry of ABDistributionQueue: a payload string in Data, plus columns for when the
 * entry was last updated, who handled it and how often it was retried. The setters only store
 * values and mark columns, and no queue logic lives in this class.
 */
using System;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// EntryID is the key with NPoco's default AutoIncrement, so its value comes from the database
    /// on insert.
    /// </summary>
    [NPoco.TableName("ABDistributionQueue")]
    [NPoco.PrimaryKey("EntryID")]
    [NPoco.ExplicitColumns]
    public class ABDistributionQueue : Record<ABDistributionQueue>  
    {
    	int _EntryID;
    	[NPoco.Column]
    	public int EntryID
    	{
    		get{ return _EntryID; }
    		set 
    		{ 
    			 _EntryID=value;
    			 MarkColumnModified("EntryID");
    		}
    	}
    	DateTime? _UpdateTime;
    	[NPoco.Column]
    	public DateTime? UpdateTime
    	{
    		get{ return _UpdateTime; }
    		set 
    		{ 
    			 _UpdateTime=value;
    			 MarkColumnModified("UpdateTime");
    		}
    	}
    	int? _HandledBy;
    	[NPoco.Column]
    	public int? HandledBy
    	{
    		get{ return _HandledBy; }
    		set 
    		{ 
    			 _HandledBy=value;
    			 MarkColumnModified("HandledBy");
    		}
    	}
    	/// <summary>
    	/// The byte? type caps the stored retry count at 255, and null is distinct from zero
    	/// retries.
    	/// </summary>
    	byte? _RetriesCount;
    	[NPoco.Column]
    	public byte? RetriesCount
    	{
    		get{ return _RetriesCount; }
    		set 
    		{ 
    			 _RetriesCount=value;
    			 MarkColumnModified("RetriesCount");
    		}
    	}
    	/// <summary>
    	/// Data is an opaque string that this class never inspects.
    	/// </summary>
    	string _Data;
    	[NPoco.Column]
    	public string Data
    	{
    		get{ return _Data; }
    		set 
    		{ 
    			 _Data=value;
    			 MarkColumnModified("Data");
    		}
    	}
    }
}
