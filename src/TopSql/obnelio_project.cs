/*
 * Maps rows of obnelio_projects to an NPoco record of seven string columns. Each setter writes its
 * backing field and then passes the column name to MarkColumnModified, so the
 * Record<obnelio_project> base can tell which columns were assigned. Every column, ACTIVE
 * included, is a string, so no conversion or checking happens here.
 */
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// The class name differs from the table name, so [TableName] is what binds this class to
	/// obnelio_projects.
	/// </summary>
	[ExplicitColumns]
	[TableName("obnelio_projects")]
	public class obnelio_project : Record<obnelio_project>  
	{
		private string _SYSTEM_ID;
		[Column]
		public string SYSTEM_ID
		{ 
			get { return _SYSTEM_ID;}
			set
			{ 
			    _SYSTEM_ID=value;
				MarkColumnModified("SYSTEM_ID");
			}
		}

		private string _PROJECT_ID_ERP;
		[Column]
		public string PROJECT_ID_ERP
		{ 
			get { return _PROJECT_ID_ERP;}
			set
			{ 
			    _PROJECT_ID_ERP=value;
				MarkColumnModified("PROJECT_ID_ERP");
			}
		}

		private string _PROJECT_NAME;
		[Column]
		public string PROJECT_NAME
		{ 
			get { return _PROJECT_NAME;}
			set
			{ 
			    _PROJECT_NAME=value;
				MarkColumnModified("PROJECT_NAME");
			}
		}

		private string _LOOKUPID_AB;
		[Column]
		public string LOOKUPID_AB
		{ 
			get { return _LOOKUPID_AB;}
			set
			{ 
			    _LOOKUPID_AB=value;
				MarkColumnModified("LOOKUPID_AB");
			}
		}

		private string _SHOS;
		[Column]
		public string SHOS
		{ 
			get { return _SHOS;}
			set
			{ 
			    _SHOS=value;
				MarkColumnModified("SHOS");
			}
		}

		/// <summary>
		/// ACTIVE is held as text, not as a bool, so whatever the column stores passes through
		/// unchanged and callers have to compare the raw string.
		/// </summary>
		private string _ACTIVE;
		[Column]
		public string ACTIVE
		{ 
			get { return _ACTIVE;}
			set
			{ 
			    _ACTIVE=value;
				MarkColumnModified("ACTIVE");
			}
		}

		private string _SHOS_NAME;
		[Column]
		public string SHOS_NAME
		{ 
			get { return _SHOS_NAME;}
			set
			{ 
			    _SHOS_NAME=value;
				MarkColumnModified("SHOS_NAME");
			}
		}

	}
	 
}
