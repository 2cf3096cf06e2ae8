/*
 * Maps ABReportSignatures rows that tie a principal and a report to a precedent text, a subject
 * and a ReportIdentifyUnique number.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// No PrimaryKey attribute is declared, so NPoco gets no key column from this class.
    /// </summary>
    [NPoco.TableName("ABReportSignatures")]
    [NPoco.ExplicitColumns]
    public class ABReportSignature : Record<ABReportSignature>  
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
    	/// The lower-case name is used as it stands, both by the Column mapping and in the
    	/// MarkColumnModified string. Renaming the property would therefore change the column it
    	/// maps to unless Column is given an explicit name.
    	/// </summary>
    	long _reportID;
    	[NPoco.Column]
    	public long reportID
    	{
    		get{ return _reportID; }
    		set 
    		{ 
    			 _reportID=value;
    			 MarkColumnModified("reportID");
    		}
    	}
    	string _PrecedentText;
    	[NPoco.Column]
    	public string PrecedentText
    	{
    		get{ return _PrecedentText; }
    		set 
    		{ 
    			 _PrecedentText=value;
    			 MarkColumnModified("PrecedentText");
    		}
    	}
    	long _ReportIdentifyUnique;
    	[NPoco.Column]
    	public long ReportIdentifyUnique
    	{
    		get{ return _ReportIdentifyUnique; }
    		set 
    		{ 
    			 _ReportIdentifyUnique=value;
    			 MarkColumnModified("ReportIdentifyUnique");
    		}
    	}
    	string _Subject;
    	[NPoco.Column]
    	public string Subject
    	{
    		get{ return _Subject; }
    		set 
    		{ 
    			 _Subject=value;
    			 MarkColumnModified("Subject");
    		}
    	}
    }
}
