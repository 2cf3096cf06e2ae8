/*
 * Maps ABExportTemplates rows that link an attachment id and a view id to an Interface string.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// No PrimaryKey attribute is declared here, unlike the keyed entities, so this class names no
    /// key column to NPoco.
    /// </summary>
    [NPoco.TableName("ABExportTemplates")]
    [NPoco.ExplicitColumns]
    public class ABExportTemplate : Record<ABExportTemplate>  
    {
    	long _AttachID;
    	[NPoco.Column]
    	public long AttachID
    	{
    		get{ return _AttachID; }
    		set 
    		{ 
    			 _AttachID=value;
    			 MarkColumnModified("AttachID");
    		}
    	}
    	long _ViewID;
    	[NPoco.Column]
    	public long ViewID
    	{
    		get{ return _ViewID; }
    		set 
    		{ 
    			 _ViewID=value;
    			 MarkColumnModified("ViewID");
    		}
    	}
    	string _Interface;
    	[NPoco.Column]
    	public string Interface
    	{
    		get{ return _Interface; }
    		set 
    		{ 
    			 _Interface=value;
    			 MarkColumnModified("Interface");
    		}
    	}
    }
}
