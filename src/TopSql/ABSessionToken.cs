/*
 * Maps one ABSessionTokens row, linking a session id to a token string. The row also carries an
 * optional principal, a count of concurrent requests, and creation, update and expiry times. The
 * class only stores values and marks changed columns; it neither checks expiry nor counts
 * requests.
 */
using System;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [NPoco.TableName("ABSessionTokens")]
    [NPoco.PrimaryKey("SessionID", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class ABSessionToken : Record<ABSessionToken>  
    {
    	string _SessionID;
    	[NPoco.Column]
    	public string SessionID
    	{
    		get{ return _SessionID; }
    		set 
    		{ 
    			 _SessionID=value;
    			 MarkColumnModified("SessionID");
    		}
    	}
    	string _Token;
    	[NPoco.Column]
    	public string Token
    	{
    		get{ return _Token; }
    		set 
    		{ 
    			 _Token=value;
    			 MarkColumnModified("Token");
    		}
    	}
    	/// <summary>
    	/// This nullable counter holds null when no value is stored, which is not the same as 0.
    	/// </summary>
    	int? _NumberOfConcurrentRequests;
    	[NPoco.Column]
    	public int? NumberOfConcurrentRequests
    	{
    		get{ return _NumberOfConcurrentRequests; }
    		set 
    		{ 
    			 _NumberOfConcurrentRequests=value;
    			 MarkColumnModified("NumberOfConcurrentRequests");
    		}
    	}
    	/// <summary>
    	/// All the time columns here are DateTime?, and this class applies no time zone or kind
    	/// conversion, so values are stored as given.
    	/// </summary>
    	DateTime? _TokenExpirationTime;
    	[NPoco.Column]
    	public DateTime? TokenExpirationTime
    	{
    		get{ return _TokenExpirationTime; }
    		set 
    		{ 
    			 _TokenExpirationTime=value;
    			 MarkColumnModified("TokenExpirationTime");
    		}
    	}
    	/// <summary>
    	/// PrincipalID is nullable, so a session row can exist with no principal attached.
    	/// </summary>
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
    	DateTime? _CreationTime;
    	[NPoco.Column]
    	public DateTime? CreationTime
    	{
    		get{ return _CreationTime; }
    		set 
    		{ 
    			 _CreationTime=value;
    			 MarkColumnModified("CreationTime");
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
    }
}
