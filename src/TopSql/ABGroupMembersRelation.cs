/*
 * Maps a group-to-member link in ABGroupMembersRelations, with a direct flag and an integer access
 * right.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [NPoco.TableName("ABGroupMembersRelations")]
    [NPoco.PrimaryKey("Relation", AutoIncrement = false)]
    [NPoco.ExplicitColumns]
    public class ABGroupMembersRelation : Record<ABGroupMembersRelation>  
    {
    	long _GroupID;
    	[NPoco.Column]
    	public long GroupID
    	{
    		get{ return _GroupID; }
    		set 
    		{ 
    			 _GroupID=value;
    			 MarkColumnModified("GroupID");
    		}
    	}
    	long _MemberID;
    	[NPoco.Column]
    	public long MemberID
    	{
    		get{ return _MemberID; }
    		set 
    		{ 
    			 _MemberID=value;
    			 MarkColumnModified("MemberID");
    		}
    	}
    	/// <summary>
    	/// IsDirect is a plain bool, so a new instance reads false until it is assigned.
    	/// </summary>
    	bool _IsDirect;
    	[NPoco.Column]
    	public bool IsDirect
    	{
    		get{ return _IsDirect; }
    		set 
    		{ 
    			 _IsDirect=value;
    			 MarkColumnModified("IsDirect");
    		}
    	}
    	int _AccessRight;
    	[NPoco.Column]
    	public int AccessRight
    	{
    		get{ return _AccessRight; }
    		set 
    		{ 
    			 _AccessRight=value;
    			 MarkColumnModified("AccessRight");
    		}
    	}
    	string _Relation;
    	[NPoco.Column]
    	public string Relation
    	{
    		get{ return _Relation; }
    		set 
    		{ 
    			 _Relation=value;
    			 MarkColumnModified("Relation");
    		}
    	}
    }
}
