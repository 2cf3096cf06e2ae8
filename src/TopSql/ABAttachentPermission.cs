/*
 * Maps one row of the ABAttachentPermissions table to an object through NPoco, and ExplicitColumns
 * limits reads and writes to the four properties tagged Column. Each setter first stores the value
 * in its field and then passes the column name to MarkColumnModified. The call runs on every
 * assignment, even when the new value equals the old one.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// PrimaryKey names PermissionID without setting AutoIncrement, so NPoco treats the key as
    /// generated by the database on insert.
    /// </summary>
    [NPoco.TableName("ABAttachentPermissions")]
    [NPoco.PrimaryKey("PermissionID")]
    [NPoco.ExplicitColumns]
    public class ABAttachentPermission : Record<ABAttachentPermission>  
    {
    	long _PermissionID;
    	[NPoco.Column]
    	public long PermissionID
    	{
    		get{ return _PermissionID; }
    		set 
    		{ 
    			 _PermissionID=value;
    			 MarkColumnModified("PermissionID");
    		}
    	}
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
    	int _PermissionType;
    	[NPoco.Column]
    	public int PermissionType
    	{
    		get{ return _PermissionType; }
    		set 
    		{ 
    			 _PermissionType=value;
    			 MarkColumnModified("PermissionType");
    		}
    	}
    	/// <summary>
    	/// PrincipalID is nullable, unlike the other three columns, so a row may carry no
    	/// principal; a new instance holds null here and 0 in the long and int fields.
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
    }
}
