/*
 * Maps ABVacations rows: a principal, a vacation date, its description and a SubDomains string.
 */
using System;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// No PrimaryKey attribute is declared, so this class names no key column to NPoco.
    /// </summary>
    [NPoco.TableName("ABVacations")]
    [NPoco.ExplicitColumns]
    public class ABVacation : Record<ABVacation>  
    {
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
    	/// <summary>
    	/// VacationDate is a non-nullable DateTime, so an unset instance holds DateTime.MinValue.
    	/// </summary>
    	DateTime _VacationDate;
    	[NPoco.Column]
    	public DateTime VacationDate
    	{
    		get{ return _VacationDate; }
    		set 
    		{ 
    			 _VacationDate=value;
    			 MarkColumnModified("VacationDate");
    		}
    	}
    	string _VacationDescription;
    	[NPoco.Column]
    	public string VacationDescription
    	{
    		get{ return _VacationDescription; }
    		set 
    		{ 
    			 _VacationDescription=value;
    			 MarkColumnModified("VacationDescription");
    		}
    	}
    	/// <summary>
    	/// SubDomains is a single string column, and any list inside it is neither split nor
    	/// checked here.
    	/// </summary>
    	string _SubDomains;
    	[NPoco.Column]
    	public string SubDomains
    	{
    		get{ return _SubDomains; }
    		set 
    		{ 
    			 _SubDomains=value;
    			 MarkColumnModified("SubDomains");
    		}
    	}
    }
}
