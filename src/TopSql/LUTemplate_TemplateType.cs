/*
 * Maps a lookup row of LUTemplate_TemplateType that pairs a TemplateType code with its
 * description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [NPoco.TableName("LUTemplate_TemplateType")]
    [NPoco.ExplicitColumns]
    public class LUTemplate_TemplateType : Record<LUTemplate_TemplateType>  
    {
    	/// <summary>
    	/// The code is an int? and no PrimaryKey is declared, so a row may carry a null
    	/// TemplateType.
    	/// </summary>
    	int? _TemplateType;
    	[NPoco.Column]
    	public int? TemplateType
    	{
    		get{ return _TemplateType; }
    		set 
    		{ 
    			 _TemplateType=value;
    			 MarkColumnModified("TemplateType");
    		}
    	}
    	string _TemplateTypeDesc;
    	[NPoco.Column]
    	public string TemplateTypeDesc
    	{
    		get{ return _TemplateTypeDesc; }
    		set 
    		{ 
    			 _TemplateTypeDesc=value;
    			 MarkColumnModified("TemplateTypeDesc");
    		}
    	}
    }
}
