/*
 * Maps ABRules rows: a rule id plus a name and description in English and in Hebrew, each held in
 * its own string column.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// No PrimaryKey attribute is declared, so RuleID is not named as a key to NPoco even though it
    /// is a long id column.
    /// </summary>
    [NPoco.TableName("ABRules")]
    [NPoco.ExplicitColumns]
    public class ABRule : Record<ABRule>  
    {
    	long _RuleID;
    	[NPoco.Column]
    	public long RuleID
    	{
    		get{ return _RuleID; }
    		set 
    		{ 
    			 _RuleID=value;
    			 MarkColumnModified("RuleID");
    		}
    	}
    	/// <summary>
    	/// The four text columns are independent: setting EnglishName leaves HebrewName untouched,
    	/// and any of them may stay null.
    	/// </summary>
    	string _EnglishName;
    	[NPoco.Column]
    	public string EnglishName
    	{
    		get{ return _EnglishName; }
    		set 
    		{ 
    			 _EnglishName=value;
    			 MarkColumnModified("EnglishName");
    		}
    	}
    	string _EnglishDescription;
    	[NPoco.Column]
    	public string EnglishDescription
    	{
    		get{ return _EnglishDescription; }
    		set 
    		{ 
    			 _EnglishDescription=value;
    			 MarkColumnModified("EnglishDescription");
    		}
    	}
    	string _HebrewName;
    	[NPoco.Column]
    	public string HebrewName
    	{
    		get{ return _HebrewName; }
    		set 
    		{ 
    			 _HebrewName=value;
    			 MarkColumnModified("HebrewName");
    		}
    	}
    	string _HebrewDescription;
    	[NPoco.Column]
    	public string HebrewDescription
    	{
    		get{ return _HebrewDescription; }
    		set 
    		{ 
    			 _HebrewDescription=value;
    			 MarkColumnModified("HebrewDescription");
    		}
    	}
    }
}
