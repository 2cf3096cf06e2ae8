/*
 * Maps ABViews rows describing a saved view: its id, name, creator, creation time, and visibility
 * and active flags. The row also holds the query text, column definitions, copy-items options, a
 * language and a TStamp number. Most optional columns are nullable, while IsSolutionsOnly is a
 * plain bool. Every setter stores its field and then passes the column's database name to
 * MarkColumnModified.
 */
using System;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// No PrimaryKey attribute is declared, so ViewID is not named as a key to NPoco.
    /// </summary>
    [NPoco.TableName("ABViews")]
    [NPoco.ExplicitColumns]
    public class ABView : Record<ABView>  
    {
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
    	string _Name;
    	[NPoco.Column]
    	public string Name
    	{
    		get{ return _Name; }
    		set 
    		{ 
    			 _Name=value;
    			 MarkColumnModified("Name");
    		}
    	}
    	long? _CreatedBy;
    	[NPoco.Column]
    	public long? CreatedBy
    	{
    		get{ return _CreatedBy; }
    		set 
    		{ 
    			 _CreatedBy=value;
    			 MarkColumnModified("CreatedBy");
    		}
    	}
    	DateTime? _CreatedOn;
    	[NPoco.Column]
    	public DateTime? CreatedOn
    	{
    		get{ return _CreatedOn; }
    		set 
    		{ 
    			 _CreatedOn=value;
    			 MarkColumnModified("CreatedOn");
    		}
    	}
    	bool? _IsPublic;
    	[NPoco.Column]
    	public bool? IsPublic
    	{
    		get{ return _IsPublic; }
    		set 
    		{ 
    			 _IsPublic=value;
    			 MarkColumnModified("IsPublic");
    		}
    	}
    	bool? _Active;
    	[NPoco.Column]
    	public bool? Active
    	{
    		get{ return _Active; }
    		set 
    		{ 
    			 _Active=value;
    			 MarkColumnModified("Active");
    		}
    	}
    	/// <summary>
    	/// The property is named _Query and its field __Query, but Column("Query") maps it to the
    	/// Query column. Its setter marks "Query", the column name rather than the property name,
    	/// so both strings must change together if the column is renamed.
    	/// </summary>
    	string __Query;
    	[NPoco.Column("Query")]
    	public string _Query
    	{
    		get{ return __Query; }
    		set 
    		{ 
    			 __Query=value;
    			 MarkColumnModified("Query");
    		}
    	}
    	string _Columns;
    	[NPoco.Column]
    	public string Columns
    	{
    		get{ return _Columns; }
    		set 
    		{ 
    			 _Columns=value;
    			 MarkColumnModified("Columns");
    		}
    	}
    	/// <summary>
    	/// IsSolutionsOnly is a plain bool, so a new instance reads false, unlike the nullable
    	/// IsPublic and Active above.
    	/// </summary>
    	bool _IsSolutionsOnly;
    	[NPoco.Column]
    	public bool IsSolutionsOnly
    	{
    		get{ return _IsSolutionsOnly; }
    		set 
    		{ 
    			 _IsSolutionsOnly=value;
    			 MarkColumnModified("IsSolutionsOnly");
    		}
    	}
    	/// <summary>
    	/// IsCopyItems and CopyItemsType are separate nullable columns, and this class does not
    	/// require one when the other is set.
    	/// </summary>
    	bool? _IsCopyItems;
    	[NPoco.Column]
    	public bool? IsCopyItems
    	{
    		get{ return _IsCopyItems; }
    		set 
    		{ 
    			 _IsCopyItems=value;
    			 MarkColumnModified("IsCopyItems");
    		}
    	}
    	int? _CopyItemsType;
    	[NPoco.Column]
    	public int? CopyItemsType
    	{
    		get{ return _CopyItemsType; }
    		set 
    		{ 
    			 _CopyItemsType=value;
    			 MarkColumnModified("CopyItemsType");
    		}
    	}
    	string _Lang;
    	[NPoco.Column]
    	public string Lang
    	{
    		get{ return _Lang; }
    		set 
    		{ 
    			 _Lang=value;
    			 MarkColumnModified("Lang");
    		}
    	}
    	/// <summary>
    	/// TStamp is a nullable int that this class only stores; it never compares or advances it.
    	/// </summary>
    	int? _TStamp;
    	[NPoco.Column]
    	public int? TStamp
    	{
    		get{ return _TStamp; }
    		set 
    		{ 
    			 _TStamp=value;
    			 MarkColumnModified("TStamp");
    		}
    	}
    }
}
