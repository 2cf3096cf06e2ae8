/*
 * Maps ABServerNames rows that hold a server id, its name and the time of its last ping.
 */
using System;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [NPoco.TableName("ABServerNames")]
    [NPoco.PrimaryKey("ServerID")]
    [NPoco.ExplicitColumns]
    public class ABServerName : Record<ABServerName>  
    {
    	long _ServerID;
    	[NPoco.Column]
    	public long ServerID
    	{
    		get{ return _ServerID; }
    		set 
    		{ 
    			 _ServerID=value;
    			 MarkColumnModified("ServerID");
    		}
    	}
    	string _ServerName;
    	[NPoco.Column]
    	public string ServerName
    	{
    		get{ return _ServerName; }
    		set 
    		{ 
    			 _ServerName=value;
    			 MarkColumnModified("ServerName");
    		}
    	}
    	/// <summary>
    	/// LastPing is a non-nullable DateTime, so a new instance holds DateTime.MinValue until it
    	/// is set.
    	/// </summary>
    	DateTime _LastPing;
    	[NPoco.Column]
    	public DateTime LastPing
    	{
    		get{ return _LastPing; }
    		set 
    		{ 
    			 _LastPing=value;
    			 MarkColumnModified("LastPing");
    		}
    	}
    }
}
