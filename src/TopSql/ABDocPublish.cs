/*
 * Maps one ABDocPublish row, a publish record keyed by a caller-supplied GUID string. It carries
 * principal and delegate ids, an integer status, a JSON payload, an error text, an optional
 * publish date and an active flag. As in the other entity classes, each setter writes its field
 * and then passes the column name to MarkColumnModified.
 */
using System;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [NPoco.TableName("ABDocPublish")]
    [NPoco.PrimaryKey("GUID", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class ABDocPublish : Record<ABDocPublish>  
    {
    	string _GUID;
    	[NPoco.Column]
    	public string GUID
    	{
    		get{ return this._GUID; }
    		set 
    		{ 
    			 this._GUID=value;
    			 MarkColumnModified("GUID");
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
    	long _DelegateID;
    	[NPoco.Column]
    	public long DelegateID
    	{
    		get{ return _DelegateID; }
    		set 
    		{ 
    			 _DelegateID=value;
    			 MarkColumnModified("DelegateID");
    		}
    	}
    	/// <summary>
    	/// Status is a bare int; LUDocPublish_Status in this document pairs an int Status with a
    	/// StatusDesc text.
    	/// </summary>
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
    	string _JSON;
    	[NPoco.Column]
    	public string JSON
    	{
    		get{ return _JSON; }
    		set 
    		{ 
    			 _JSON=value;
    			 MarkColumnModified("JSON");
    		}
    	}
    	string _Error;
    	[NPoco.Column]
    	public string Error
    	{
    		get{ return _Error; }
    		set 
    		{ 
    			 _Error=value;
    			 MarkColumnModified("Error");
    		}
    	}
    	/// <summary>
    	/// PublishDate is nullable, so a row may have no publish date, while Active below is a
    	/// plain bool that reads false on a new instance.
    	/// </summary>
    	DateTime? _PublishDate;
    	[NPoco.Column]
    	public DateTime? PublishDate
    	{
    		get{ return _PublishDate; }
    		set 
    		{ 
    			 _PublishDate=value;
    			 MarkColumnModified("PublishDate");
    		}
    	}
    	bool _Active;
    	[NPoco.Column]
    	public bool Active
    	{
    		get{ return _Active; }
    		set 
    		{ 
    			 _Active=value;
    			 MarkColumnModified("Active");
    		}
    	}
    }
}
