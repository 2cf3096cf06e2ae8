/*
 * Maps ABSolutions rows describing a solution: its id, name, creator and creation time,
 * description, active flag, icon and language. Each setter stores the field and then marks the
 * matching column name, so the two strings must stay in step.
 */
using System;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    [NPoco.TableName("ABSolutions")]
    [NPoco.PrimaryKey("SolutionID")]
    [NPoco.ExplicitColumns]
    public class ABSolution : Record<ABSolution>  
    {
    	long _SolutionID;
    	[NPoco.Column]
    	public long SolutionID
    	{
    		get{ return _SolutionID; }
    		set 
    		{ 
    			 _SolutionID=value;
    			 MarkColumnModified("SolutionID");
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
    	/// <summary>
    	/// CreatedBy and CreatedOn are non-nullable here, so a new instance holds 0 and
    	/// DateTime.MinValue until they are set, unlike the nullable pair on ABView.
    	/// </summary>
    	long _CreatedBy;
    	[NPoco.Column]
    	public long CreatedBy
    	{
    		get{ return _CreatedBy; }
    		set 
    		{ 
    			 _CreatedBy=value;
    			 MarkColumnModified("CreatedBy");
    		}
    	}
    	DateTime _CreatedOn;
    	[NPoco.Column]
    	public DateTime CreatedOn
    	{
    		get{ return _CreatedOn; }
    		set 
    		{ 
    			 _CreatedOn=value;
    			 MarkColumnModified("CreatedOn");
    		}
    	}
    	string _Description;
    	[NPoco.Column]
    	public string Description
    	{
    		get{ return _Description; }
    		set 
    		{ 
    			 _Description=value;
    			 MarkColumnModified("Description");
    		}
    	}
    	/// <summary>
    	/// Active is a bool? with three states: true, false, and null when the column holds no
    	/// value.
    	/// </summary>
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
    	string _Icon;
    	[NPoco.Column]
    	public string Icon
    	{
    		get{ return _Icon; }
    		set 
    		{ 
    			 _Icon=value;
    			 MarkColumnModified("Icon");
    		}
    	}
    	/// <summary>
    	/// Lang is a free string, and this class applies no format or length rule to it.
    	/// </summary>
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
    }
}
