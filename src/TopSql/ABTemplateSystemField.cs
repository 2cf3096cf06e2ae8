/*
 * Maps ABTemplateSystemFields rows that name a field of a template and say whether it is tracked.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// No PrimaryKey attribute is declared, so TemplateID and FieldName are plain columns here.
    /// </summary>
    [NPoco.TableName("ABTemplateSystemFields")]
    [NPoco.ExplicitColumns]
    public class ABTemplateSystemField : Record<ABTemplateSystemField>  
    {
    	long _TemplateID;
    	[NPoco.Column]
    	public long TemplateID
    	{
    		get{ return _TemplateID; }
    		set 
    		{ 
    			 _TemplateID=value;
    			 MarkColumnModified("TemplateID");
    		}
    	}
    	string _FieldName;
    	[NPoco.Column]
    	public string FieldName
    	{
    		get{ return _FieldName; }
    		set 
    		{ 
    			 _FieldName=value;
    			 MarkColumnModified("FieldName");
    		}
    	}
    	/// <summary>
    	/// IsTracked is a plain bool that reads false on a new instance until it is set.
    	/// </summary>
    	bool _IsTracked;
    	[NPoco.Column]
    	public bool IsTracked
    	{
    		get{ return _IsTracked; }
    		set 
    		{ 
    			 _IsTracked=value;
    			 MarkColumnModified("IsTracked");
    		}
    	}
    }
}
