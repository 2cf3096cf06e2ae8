/*
 * Maps one row of the ABLicenseHistory table to an NPoco record whose columns are plain get/set
 * properties. Each property keeps its value in a private backing field and, on every set, passes
 * its column name to MarkColumnModified from the Record<ABLicenseHistory> base, so the base can
 * tell which columns were assigned. The columns hold text, dates, on/off flags and integers, and
 * no code here validates them or relates one to another.
 */
using System;
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// With ExplicitColumns, NPoco maps only members that carry [Column], so a new property without
	/// that attribute is neither read nor written.
	/// </summary>
	[ExplicitColumns]
	[TableName("ABLicenseHistory")]
	public class ABLicenseHistory : Record<ABLicenseHistory>  
	{
		private long _LicenseID;
		/// <summary>
		/// The string passed to MarkColumnModified must equal the column name exactly, and every
		/// setter below repeats this pattern, so a renamed property needs its literal renamed too.
		/// </summary>
		[Column]
		public long LicenseID
		{ 
			get { return _LicenseID;}
			set
			{ 
			    _LicenseID=value;
				// The mark is made on every assignment, even when the new value equals the old
				// one, so assigning a field its current value still flags it as modified.
				MarkColumnModified("LicenseID");
			}
		}

		private string _CompanyName;
		[Column]
		public string CompanyName
		{ 
			get { return _CompanyName;}
			set
			{ 
			    _CompanyName=value;
				MarkColumnModified("CompanyName");
			}
		}

		/// <summary>
		/// DateTime is a value type, so a CreatedOn that was never assigned reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _CreatedOn;
		[Column]
		public DateTime CreatedOn
		{ 
			get { return _CreatedOn;}
			set
			{ 
			    _CreatedOn=value;
				MarkColumnModified("CreatedOn");
			}
		}

		private string _License;
		[Column]
		public string License
		{ 
			get { return _License;}
			set
			{ 
			    _License=value;
				MarkColumnModified("License");
			}
		}

		private string _Version;
		[Column]
		public string Version
		{ 
			get { return _Version;}
			set
			{ 
			    _Version=value;
				MarkColumnModified("Version");
			}
		}

		private string _DomainName;
		[Column]
		public string DomainName
		{ 
			get { return _DomainName;}
			set
			{ 
			    _DomainName=value;
				MarkColumnModified("DomainName");
			}
		}

		private string _EmailDomains;
		[Column]
		public string EmailDomains
		{ 
			get { return _EmailDomains;}
			set
			{ 
			    _EmailDomains=value;
				MarkColumnModified("EmailDomains");
			}
		}

		private DateTime _ValidFrom;
		[Column]
		public DateTime ValidFrom
		{ 
			get { return _ValidFrom;}
			set
			{ 
			    _ValidFrom=value;
				MarkColumnModified("ValidFrom");
			}
		}

		/// <summary>
		/// ValidFrom and ValidTill are stored independently, and neither setter checks the other's
		/// value.
		/// </summary>
		private DateTime _ValidTill;
		[Column]
		public DateTime ValidTill
		{ 
			get { return _ValidTill;}
			set
			{ 
			    _ValidTill=value;
				MarkColumnModified("ValidTill");
			}
		}

		/// <summary>
		/// The boolean columns from here on read as false when never set, and a flag that was never
		/// set is not marked modified.
		/// </summary>
		private bool _InternalProcessBridge;
		[Column]
		public bool InternalProcessBridge
		{ 
			get { return _InternalProcessBridge;}
			set
			{ 
			    _InternalProcessBridge=value;
				MarkColumnModified("InternalProcessBridge");
			}
		}

		private bool _ExternalProcessBridge;
		[Column]
		public bool ExternalProcessBridge
		{ 
			get { return _ExternalProcessBridge;}
			set
			{ 
			    _ExternalProcessBridge=value;
				MarkColumnModified("ExternalProcessBridge");
			}
		}

		private bool _RuleEngine;
		[Column]
		public bool RuleEngine
		{ 
			get { return _RuleEngine;}
			set
			{ 
			    _RuleEngine=value;
				MarkColumnModified("RuleEngine");
			}
		}

		private bool _Reporting;
		[Column]
		public bool Reporting
		{ 
			get { return _Reporting;}
			set
			{ 
			    _Reporting=value;
				MarkColumnModified("Reporting");
			}
		}

		private bool _MOSS;
		[Column]
		public bool MOSS
		{ 
			get { return _MOSS;}
			set
			{ 
			    _MOSS=value;
				MarkColumnModified("MOSS");
			}
		}

		private bool _API;
		[Column]
		public bool API
		{ 
			get { return _API;}
			set
			{ 
			    _API=value;
				MarkColumnModified("API");
			}
		}

		private bool _Dashboard;
		[Column]
		public bool Dashboard
		{ 
			get { return _Dashboard;}
			set
			{ 
			    _Dashboard=value;
				MarkColumnModified("Dashboard");
			}
		}

		private bool _Statistics;
		[Column]
		public bool Statistics
		{ 
			get { return _Statistics;}
			set
			{ 
			    _Statistics=value;
				MarkColumnModified("Statistics");
			}
		}

		/// <summary>
		/// The int columns from here to the end read as 0 when never set, and their setters accept
		/// any int, negative values included.
		/// </summary>
		private int _External;
		[Column]
		public int External
		{ 
			get { return _External;}
			set
			{ 
			    _External=value;
				MarkColumnModified("External");
			}
		}

		private int _Responder;
		[Column]
		public int Responder
		{ 
			get { return _Responder;}
			set
			{ 
			    _Responder=value;
				MarkColumnModified("Responder");
			}
		}

		private int _Basic;
		[Column]
		public int Basic
		{ 
			get { return _Basic;}
			set
			{ 
			    _Basic=value;
				MarkColumnModified("Basic");
			}
		}

		private int _Regular;
		[Column]
		public int Regular
		{ 
			get { return _Regular;}
			set
			{ 
			    _Regular=value;
				MarkColumnModified("Regular");
			}
		}

		private int _Pro;
		[Column]
		public int Pro
		{ 
			get { return _Pro;}
			set
			{ 
			    _Pro=value;
				MarkColumnModified("Pro");
			}
		}

		private int _Power;
		[Column]
		public int Power
		{ 
			get { return _Power;}
			set
			{ 
			    _Power=value;
				MarkColumnModified("Power");
			}
		}

		private int _LocalAdministrator;
		[Column]
		public int LocalAdministrator
		{ 
			get { return _LocalAdministrator;}
			set
			{ 
			    _LocalAdministrator=value;
				MarkColumnModified("LocalAdministrator");
			}
		}

		/// <summary>
		/// Adding a column means adding a backing field, a [Column] property and a matching
		/// MarkColumnModified literal in this same shape.
		/// </summary>
		private int _Administrator;
		[Column]
		public int Administrator
		{ 
			get { return _Administrator;}
			set
			{ 
			    _Administrator=value;
				MarkColumnModified("Administrator");
			}
		}

	}
	 
}
