/*
 * Maps a set of database tables to row classes for the NPoco micro-ORM, one class per table named
 * in its TableName attribute. Every class derives from SelraNiaDB.Record<T> and uses
 * ExplicitColumns, so NPoco maps only the properties marked [NPoco.Column]. Each mapped property
 * keeps its value in a private backing field. Its setter writes that field and then passes the
 * column name as a string literal to MarkColumnModified on the base record. Key handling differs
 * by class: some declare a generated primary key, some a caller-supplied key
 * (AutoIncrement=false), and some declare none.
 */
namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	#pragma warning disable 1591
	[NPoco.TableName("ABGauges")]
	[NPoco.ExplicitColumns]
	public partial class ABGauge : SelraNiaDB.Record<ABGauge>  
	{
		/// <summary>
		/// ABGauge declares no PrimaryKey attribute. Under ExplicitColumns, a helper property added
		/// to this class without [NPoco.Column] is not read from or written to ABGauges.
		/// </summary>
		int _GaugeID;
		[NPoco.Column]
		public int GaugeID
		{
			get { return _GaugeID; }
			set
			{
				// The field is assigned first and the column is flagged second. The setter does
				// not compare against the old value, so assigning the value GaugeID already holds
				// still flags it.
				_GaugeID = value;
				// This literal is the only link between the property and the name passed to the
				// base record. If the property or column is renamed, update the string too, or the
				// old name keeps being flagged.
				MarkColumnModified("GaugeID");
			}
		}

		string _GaugeName;
		[NPoco.Column]
		public string GaugeName
		{
			get { return _GaugeName; }
			set
			{
				_GaugeName = value;
				MarkColumnModified("GaugeName");
			}
		}

		/// <summary>
		/// The three percentage columns are short, holding at most 32767. A value computed as int,
		/// such as 40 + 20, must be cast to short before assignment. The misspelling "Precentage"
		/// is the mapped name and must stay as it is in both the property and the literal.
		/// </summary>
		short _RedPrecentage;
		[NPoco.Column]
		public short RedPrecentage
		{
			get { return _RedPrecentage; }
			set
			{
				_RedPrecentage = value;
				MarkColumnModified("RedPrecentage");
			}
		}

		short _YellowPrecentage;
		[NPoco.Column]
		public short YellowPrecentage
		{
			get { return _YellowPrecentage; }
			set
			{
				_YellowPrecentage = value;
				MarkColumnModified("YellowPrecentage");
			}
		}

		short _GreenPrecentage;
		[NPoco.Column]
		public short GreenPrecentage
		{
			get { return _GreenPrecentage; }
			set
			{
				_GreenPrecentage = value;
				MarkColumnModified("GreenPrecentage");
			}
		}

		/// <summary>
		/// MaxScale and MinScale are independent ints. No setter checks their order, so MinScale
		/// 100 with MaxScale 0 is kept exactly as assigned.
		/// </summary>
		int _MaxScale;
		[NPoco.Column]
		public int MaxScale
		{
			get { return _MaxScale; }
			set
			{
				_MaxScale = value;
				MarkColumnModified("MaxScale");
			}
		}

		int _MinScale;
		[NPoco.Column]
		public int MinScale
		{
			get { return _MinScale; }
			set
			{
				_MinScale = value;
				MarkColumnModified("MinScale");
			}
		}

		/// <summary>
		/// ShowScale is a non-nullable bool, so a gauge built in code without assigning it holds
		/// false.
		/// </summary>
		bool _ShowScale;
		[NPoco.Column]
		public bool ShowScale
		{
			get { return _ShowScale; }
			set
			{
				_ShowScale = value;
				MarkColumnModified("ShowScale");
			}
		}

		/// <summary>
		/// String columns accept null. The setter stores null and still flags the column, just as
		/// it does for any other value.
		/// </summary>
		string _FunctionName;
		[NPoco.Column]
		public string FunctionName
		{
			get { return _FunctionName; }
			set
			{
				_FunctionName = value;
				MarkColumnModified("FunctionName");
			}
		}

		int _GaugeHeight;
		[NPoco.Column]
		public int GaugeHeight
		{
			get { return _GaugeHeight; }
			set
			{
				_GaugeHeight = value;
				MarkColumnModified("GaugeHeight");
			}
		}

		int _GaugeWidth;
		[NPoco.Column]
		public int GaugeWidth
		{
			get { return _GaugeWidth; }
			set
			{
				_GaugeWidth = value;
				MarkColumnModified("GaugeWidth");
			}
		}

		string _GaugeType;
		[NPoco.Column]
		public string GaugeType
		{
			get { return _GaugeType; }
			set
			{
				_GaugeType = value;
				MarkColumnModified("GaugeType");
			}
		}

		string _GaugeShape;
		[NPoco.Column]
		public string GaugeShape
		{
			get { return _GaugeShape; }
			set
			{
				_GaugeShape = value;
				MarkColumnModified("GaugeShape");
			}
		}

		string _GaugeColorSet;
		[NPoco.Column]
		public string GaugeColorSet
		{
			get { return _GaugeColorSet; }
			set
			{
				_GaugeColorSet = value;
				MarkColumnModified("GaugeColorSet");
			}
		}
	}

	[NPoco.TableName("LUStatistics_StatisticType")]
	[NPoco.PrimaryKey("StatisticType", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public partial class LUStatistics_StatisticType : SelraNiaDB.Record<LUStatistics_StatisticType>  
	{
		/// <summary>
		/// LUStatistics_StatisticType uses AutoIncrement=false on StatisticType. NPoco therefore
		/// does not treat the key as generated, and the caller must assign StatisticType before
		/// inserting a row.
		/// </summary>
		int _StatisticType;
		[NPoco.Column]
		public int StatisticType
		{
			get { return _StatisticType; }
			set
			{
				_StatisticType = value;
				MarkColumnModified("StatisticType");
			}
		}

		/// <summary>
		/// The description is a plain string. Its int key is the value other rows carry in their
		/// own StatisticType column, for example ABStatistic.StatisticType.
		/// </summary>
		string _StatisticTypeDesc;
		[NPoco.Column]
		public string StatisticTypeDesc
		{
			get { return _StatisticTypeDesc; }
			set
			{
				_StatisticTypeDesc = value;
				MarkColumnModified("StatisticTypeDesc");
			}
		}
	}

	[NPoco.TableName("ABLicense")]
	[NPoco.PrimaryKey("SubDomainID")]
	[NPoco.ExplicitColumns]
	public partial class ABLicense : SelraNiaDB.Record<ABLicense>  
	{
		/// <summary>
		/// ABLicense declares SubDomainID as its primary key without AutoIncrement=false. NPoco's
		/// default for that attribute is an auto-increment key, so the database supplies the value
		/// on insert.
		/// </summary>
		int _SubDomainID;
		[NPoco.Column]
		public int SubDomainID
		{
			get { return _SubDomainID; }
			set
			{
				_SubDomainID = value;
				MarkColumnModified("SubDomainID");
			}
		}

		string _License;
		[NPoco.Column]
		public string License
		{
			get { return _License; }
			set
			{
				_License = value;
				MarkColumnModified("License");
			}
		}

		/// <summary>
		/// IsSubDomain is a non-nullable bool and DomainName is a nullable string. A license row
		/// built in code without these assignments carries false and null.
		/// </summary>
		bool _IsSubDomain;
		[NPoco.Column]
		public bool IsSubDomain
		{
			get { return _IsSubDomain; }
			set
			{
				_IsSubDomain = value;
				MarkColumnModified("IsSubDomain");
			}
		}

		string _DomainName;
		[NPoco.Column]
		public string DomainName
		{
			get { return _DomainName; }
			set
			{
				_DomainName = value;
				MarkColumnModified("DomainName");
			}
		}
	}

	[NPoco.TableName("ABStatistics")]
	[NPoco.PrimaryKey("StatisticID")]
	[NPoco.ExplicitColumns]
	public partial class ABStatistic : SelraNiaDB.Record<ABStatistic>  
	{
		/// <summary>
		/// ABStatistic's StatisticID is a long primary key using NPoco's default auto-increment
		/// setting. An unsaved instance holds 0 until the database supplies a value.
		/// </summary>
		long _StatisticID;
		[NPoco.Column]
		public long StatisticID
		{
			get { return _StatisticID; }
			set
			{
				_StatisticID = value;
				MarkColumnModified("StatisticID");
			}
		}

		long _CreatedBy;
		[NPoco.Column]
		public long CreatedBy
		{
			get { return _CreatedBy; }
			set
			{
				_CreatedBy = value;
				MarkColumnModified("CreatedBy");
			}
		}

		/// <summary>
		/// CreatedOn is nullable here, so a null maps to a database NULL. In ABReport and ABStage,
		/// CreatedOn is a non-nullable DateTime instead.
		/// </summary>
		System.DateTime? _CreatedOn;
		[NPoco.Column]
		public System.DateTime? CreatedOn
		{
			get { return _CreatedOn; }
			set
			{
				_CreatedOn = value;
				MarkColumnModified("CreatedOn");
			}
		}

		long _ViewID;
		[NPoco.Column]
		public long ViewID
		{
			get { return _ViewID; }
			set
			{
				_ViewID = value;
				MarkColumnModified("ViewID");
			}
		}

		string _Name;
		[NPoco.Column]
		public string Name
		{
			get { return _Name; }
			set
			{
				_Name = value;
				MarkColumnModified("Name");
			}
		}

		/// <summary>
		/// StatisticType is an int, the same type and name as the key of
		/// LUStatistics_StatisticType. The setter does not check that the number exists in that
		/// table.
		/// </summary>
		int _StatisticType;
		[NPoco.Column]
		public int StatisticType
		{
			get { return _StatisticType; }
			set
			{
				_StatisticType = value;
				MarkColumnModified("StatisticType");
			}
		}

		string _AxisXField;
		[NPoco.Column]
		public string AxisXField
		{
			get { return _AxisXField; }
			set
			{
				_AxisXField = value;
				MarkColumnModified("AxisXField");
			}
		}

		string _AxisYField;
		[NPoco.Column]
		public string AxisYField
		{
			get { return _AxisYField; }
			set
			{
				_AxisYField = value;
				MarkColumnModified("AxisYField");
			}
		}

		string _SeriesField;
		[NPoco.Column]
		public string SeriesField
		{
			get { return _SeriesField; }
			set
			{
				_SeriesField = value;
				MarkColumnModified("SeriesField");
			}
		}

		/// <summary>
		/// ShowTotalColumn is a string column, unlike the bool? flags below it. Any on/off meaning
		/// must be read from its text by whatever uses it.
		/// </summary>
		string _ShowTotalColumn;
		[NPoco.Column]
		public string ShowTotalColumn
		{
			get { return _ShowTotalColumn; }
			set
			{
				_ShowTotalColumn = value;
				MarkColumnModified("ShowTotalColumn");
			}
		}

		/// <summary>
		/// ShowLabels is int?, so it has a third state beyond any number. Null is distinct from 0
		/// and must be tested with HasValue.
		/// </summary>
		int? _ShowLabels;
		[NPoco.Column]
		public int? ShowLabels
		{
			get { return _ShowLabels; }
			set
			{
				_ShowLabels = value;
				MarkColumnModified("ShowLabels");
			}
		}

		/// <summary>
		/// IsPublic and Active are bool?. A null is neither true nor false, so tests written as "==
		/// true" treat null like false, while "!= false" treats it like true.
		/// </summary>
		bool? _IsPublic;
		[NPoco.Column]
		public bool? IsPublic
		{
			get { return _IsPublic; }
			set
			{
				_IsPublic = value;
				MarkColumnModified("IsPublic");
			}
		}

		bool? _Active;
		[NPoco.Column]
		public bool? Active
		{
			get { return _Active; }
			set
			{
				_Active = value;
				MarkColumnModified("Active");
			}
		}

		string _Colors;
		[NPoco.Column]
		public string Colors
		{
			get { return _Colors; }
			set
			{
				_Colors = value;
				MarkColumnModified("Colors");
			}
		}

		/// <summary>
		/// IsDefaultColors is a non-nullable bool kept beside the Colors string. The setters do not
		/// keep the two consistent: setting Colors leaves IsDefaultColors unchanged.
		/// </summary>
		bool _IsDefaultColors;
		[NPoco.Column]
		public bool IsDefaultColors
		{
			get { return _IsDefaultColors; }
			set
			{
				_IsDefaultColors = value;
				MarkColumnModified("IsDefaultColors");
			}
		}

		bool _IsSolutionsOnly;
		[NPoco.Column]
		public bool IsSolutionsOnly
		{
			get { return _IsSolutionsOnly; }
			set
			{
				_IsSolutionsOnly = value;
				MarkColumnModified("IsSolutionsOnly");
			}
		}

		string _Sort;
		[NPoco.Column]
		public string Sort
		{
			get { return _Sort; }
			set
			{
				_Sort = value;
				MarkColumnModified("Sort");
			}
		}

		string _Properties;
		[NPoco.Column]
		public string Properties
		{
			get { return _Properties; }
			set
			{
				_Properties = value;
				MarkColumnModified("Properties");
			}
		}

		string _Lang;
		[NPoco.Column]
		public string Lang
		{
			get { return _Lang; }
			set
			{
				_Lang = value;
				MarkColumnModified("Lang");
			}
		}
	}

	[NPoco.TableName("ABLookupPermissions")]
	[NPoco.ExplicitColumns]
	public partial class ABLookupPermission : SelraNiaDB.Record<ABLookupPermission>  
	{
		/// <summary>
		/// ABLookupPermission has no PrimaryKey attribute. A row is just a PrincipalID and LookupID
		/// pair of longs, and nothing here prevents the same pair from being assigned twice.
		/// </summary>
		long _PrincipalID;
		[NPoco.Column]
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set
			{
				_PrincipalID = value;
				MarkColumnModified("PrincipalID");
			}
		}

		long _LookupID;
		[NPoco.Column]
		public long LookupID
		{
			get { return _LookupID; }
			set
			{
				_LookupID = value;
				MarkColumnModified("LookupID");
			}
		}
	}

	[NPoco.TableName("ABNotifications")]
	[NPoco.ExplicitColumns]
	public partial class ABNotification : SelraNiaDB.Record<ABNotification>  
	{
		/// <summary>
		/// ABNotification has an ID column but declares no PrimaryKey attribute. Its ID is
		/// therefore an ordinary long column as far as these attributes show.
		/// </summary>
		long _ID;
		[NPoco.Column]
		public long ID
		{
			get { return _ID; }
			set
			{
				_ID = value;
				MarkColumnModified("ID");
			}
		}

		long _DocID;
		[NPoco.Column]
		public long DocID
		{
			get { return _DocID; }
			set
			{
				_DocID = value;
				MarkColumnModified("DocID");
			}
		}

		long _UserID;
		[NPoco.Column]
		public long UserID
		{
			get { return _UserID; }
			set
			{
				_UserID = value;
				MarkColumnModified("UserID");
			}
		}

		string _NotificationType;
		[NPoco.Column]
		public string NotificationType
		{
			get { return _NotificationType; }
			set
			{
				_NotificationType = value;
				MarkColumnModified("NotificationType");
			}
		}

		string _MessageType;
		[NPoco.Column]
		public string MessageType
		{
			get { return _MessageType; }
			set
			{
				_MessageType = value;
				MarkColumnModified("MessageType");
			}
		}

		string _ProcessID;
		[NPoco.Column]
		public string ProcessID
		{
			get { return _ProcessID; }
			set
			{
				_ProcessID = value;
				MarkColumnModified("ProcessID");
			}
		}

		/// <summary>
		/// AccountID is long?, so a notification may carry no account, and a null is stored for it.
		/// </summary>
		long? _AccountID;
		[NPoco.Column]
		public long? AccountID
		{
			get { return _AccountID; }
			set
			{
				_AccountID = value;
				MarkColumnModified("AccountID");
			}
		}

		/// <summary>
		/// FirstActivityID is a non-nullable long, so a notification created without assigning it
		/// carries 0.
		/// </summary>
		long _FirstActivityID;
		[NPoco.Column]
		public long FirstActivityID
		{
			get { return _FirstActivityID; }
			set
			{
				_FirstActivityID = value;
				MarkColumnModified("FirstActivityID");
			}
		}

		bool _IsTo;
		[NPoco.Column]
		public bool IsTo
		{
			get { return _IsTo; }
			set
			{
				_IsTo = value;
				MarkColumnModified("IsTo");
			}
		}

		/// <summary>
		/// LastUpdated is nullable. The setter does not fill it in automatically when other columns
		/// change, so callers must assign it themselves.
		/// </summary>
		System.DateTime? _LastUpdated;
		[NPoco.Column]
		public System.DateTime? LastUpdated
		{
			get { return _LastUpdated; }
			set
			{
				_LastUpdated = value;
				MarkColumnModified("LastUpdated");
			}
		}

		/// <summary>
		/// SenderID is long?, unlike UserID and DocID, which are non-nullable longs holding 0 when
		/// unassigned.
		/// </summary>
		long? _SenderID;
		[NPoco.Column]
		public long? SenderID
		{
			get { return _SenderID; }
			set
			{
				_SenderID = value;
				MarkColumnModified("SenderID");
			}
		}
	}

	[NPoco.TableName("ABReports")]
	[NPoco.PrimaryKey("ReportID")]
	[NPoco.ExplicitColumns]
	public partial class ABReport : SelraNiaDB.Record<ABReport>  
	{
		/// <summary>
		/// ABReport's ReportID is a long primary key using NPoco's default auto-increment setting.
		/// </summary>
		long _ReportID;
		[NPoco.Column]
		public long ReportID
		{
			get { return _ReportID; }
			set
			{
				_ReportID = value;
				MarkColumnModified("ReportID");
			}
		}

		/// <summary>
		/// TStamp is an int column. Its setter behaves like every other setter here and enforces no
		/// ordering or increment.
		/// </summary>
		int _TStamp;
		[NPoco.Column]
		public int TStamp
		{
			get { return _TStamp; }
			set
			{
				_TStamp = value;
				MarkColumnModified("TStamp");
			}
		}

		string _ReportName;
		[NPoco.Column]
		public string ReportName
		{
			get { return _ReportName; }
			set
			{
				_ReportName = value;
				MarkColumnModified("ReportName");
			}
		}

		long _CreatedBy;
		[NPoco.Column]
		public long CreatedBy
		{
			get { return _CreatedBy; }
			set
			{
				_CreatedBy = value;
				MarkColumnModified("CreatedBy");
			}
		}

		/// <summary>
		/// CreatedByDelegate is long? beside the non-nullable CreatedBy. A report can therefore
		/// record a creator with no delegate, stored as NULL.
		/// </summary>
		long? _CreatedByDelegate;
		[NPoco.Column]
		public long? CreatedByDelegate
		{
			get { return _CreatedByDelegate; }
			set
			{
				_CreatedByDelegate = value;
				MarkColumnModified("CreatedByDelegate");
			}
		}

		int _ReportType;
		[NPoco.Column]
		public int ReportType
		{
			get { return _ReportType; }
			set
			{
				_ReportType = value;
				MarkColumnModified("ReportType");
			}
		}

		/// <summary>
		/// CreatedOn is a non-nullable DateTime, so a report that is never assigned one holds
		/// default(DateTime) rather than null.
		/// </summary>
		System.DateTime _CreatedOn;
		[NPoco.Column]
		public System.DateTime CreatedOn
		{
			get { return _CreatedOn; }
			set
			{
				_CreatedOn = value;
				MarkColumnModified("CreatedOn");
			}
		}

		long _OwnerID;
		[NPoco.Column]
		public long OwnerID
		{
			get { return _OwnerID; }
			set
			{
				_OwnerID = value;
				MarkColumnModified("OwnerID");
			}
		}

		/// <summary>
		/// Criterias and Fields are free-form strings. Nothing in this class parses or validates
		/// their contents.
		/// </summary>
		string _Criterias;
		[NPoco.Column]
		public string Criterias
		{
			get { return _Criterias; }
			set
			{
				_Criterias = value;
				MarkColumnModified("Criterias");
			}
		}

		string _Fields;
		[NPoco.Column]
		public string Fields
		{
			get { return _Fields; }
			set
			{
				_Fields = value;
				MarkColumnModified("Fields");
			}
		}

		/// <summary>
		/// ResponseColumn and StatusColumn are bool?. A null is kept separate from false, as with
		/// the nullable flags on ABStatistic.
		/// </summary>
		bool? _ResponseColumn;
		[NPoco.Column]
		public bool? ResponseColumn
		{
			get { return _ResponseColumn; }
			set
			{
				_ResponseColumn = value;
				MarkColumnModified("ResponseColumn");
			}
		}

		bool? _StatusColumn;
		[NPoco.Column]
		public bool? StatusColumn
		{
			get { return _StatusColumn; }
			set
			{
				_StatusColumn = value;
				MarkColumnModified("StatusColumn");
			}
		}
	}

	[NPoco.TableName("ABStatisticRights")]
	[NPoco.ExplicitColumns]
	public partial class ABStatisticRight : SelraNiaDB.Record<ABStatisticRight>  
	{
		/// <summary>
		/// ABStatisticRight declares no primary key. Each row is a StatisticID, PrincipalID and
		/// AccessRight triple, and AccessRight is an int whose values are not constrained here.
		/// </summary>
		long _StatisticID;
		[NPoco.Column]
		public long StatisticID
		{
			get { return _StatisticID; }
			set
			{
				_StatisticID = value;
				MarkColumnModified("StatisticID");
			}
		}

		long _PrincipalID;
		[NPoco.Column]
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set
			{
				_PrincipalID = value;
				MarkColumnModified("PrincipalID");
			}
		}

		int _AccessRight;
		[NPoco.Column]
		public int AccessRight
		{
			get { return _AccessRight; }
			set
			{
				_AccessRight = value;
				MarkColumnModified("AccessRight");
			}
		}
	}

	[NPoco.TableName("ABServerDetails")]
	[NPoco.PrimaryKey("ServerID", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public partial class ABServerDetail : SelraNiaDB.Record<ABServerDetail>  
	{
		/// <summary>
		/// ABServerDetail uses AutoIncrement=false on ServerID. The caller must set ServerID before
		/// an insert, because NPoco will not expect the database to generate it.
		/// </summary>
		long _ServerID;
		[NPoco.Column]
		public long ServerID
		{
			get { return _ServerID; }
			set
			{
				_ServerID = value;
				MarkColumnModified("ServerID");
			}
		}

		string _ServerName;
		[NPoco.Column]
		public string ServerName
		{
			get { return _ServerName; }
			set
			{
				_ServerName = value;
				MarkColumnModified("ServerName");
			}
		}
	}

	[NPoco.TableName("ABViewPrincipals")]
	[NPoco.ExplicitColumns]
	public partial class ABViewPrincipal : SelraNiaDB.Record<ABViewPrincipal>  
	{
		/// <summary>
		/// ABViewPrincipal declares no primary key and links a ViewID to a PrincipalID, both longs.
		/// </summary>
		long _ViewID;
		[NPoco.Column]
		public long ViewID
		{
			get { return _ViewID; }
			set
			{
				_ViewID = value;
				MarkColumnModified("ViewID");
			}
		}

		long _PrincipalID;
		[NPoco.Column]
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set
			{
				_PrincipalID = value;
				MarkColumnModified("PrincipalID");
			}
		}

		/// <summary>
		/// IsFavorite is a non-nullable bool, so a link created without it holds false.
		/// </summary>
		bool _IsFavorite;
		[NPoco.Column]
		public bool IsFavorite
		{
			get { return _IsFavorite; }
			set
			{
				_IsFavorite = value;
				MarkColumnModified("IsFavorite");
			}
		}
	}

	[NPoco.TableName("ABExternalForms")]
	[NPoco.PrimaryKey("FormID")]
	[NPoco.ExplicitColumns]
	public partial class ABExternalForm : SelraNiaDB.Record<ABExternalForm>  
	{
		/// <summary>
		/// ABExternalForm's FormID is a long primary key using NPoco's default auto-increment
		/// setting.
		/// </summary>
		long _FormID;
		[NPoco.Column]
		public long FormID
		{
			get { return _FormID; }
			set
			{
				_FormID = value;
				MarkColumnModified("FormID");
			}
		}

		string _Name;
		[NPoco.Column]
		public string Name
		{
			get { return _Name; }
			set
			{
				_Name = value;
				MarkColumnModified("Name");
			}
		}

		string _Description;
		[NPoco.Column]
		public string Description
		{
			get { return _Description; }
			set
			{
				_Description = value;
				MarkColumnModified("Description");
			}
		}

		long _TemplateID;
		[NPoco.Column]
		public long TemplateID
		{
			get { return _TemplateID; }
			set
			{
				_TemplateID = value;
				MarkColumnModified("TemplateID");
			}
		}

		/// <summary>
		/// HeaderID and FooterID are long?, so a form may have neither. TemplateID is a
		/// non-nullable long that holds 0 when unassigned.
		/// </summary>
		long? _HeaderID;
		[NPoco.Column]
		public long? HeaderID
		{
			get { return _HeaderID; }
			set
			{
				_HeaderID = value;
				MarkColumnModified("HeaderID");
			}
		}

		long _CreatedBy;
		[NPoco.Column]
		public long CreatedBy
		{
			get { return _CreatedBy; }
			set
			{
				_CreatedBy = value;
				MarkColumnModified("CreatedBy");
			}
		}

		string _EditorField;
		[NPoco.Column]
		public string EditorField
		{
			get { return _EditorField; }
			set
			{
				_EditorField = value;
				MarkColumnModified("EditorField");
			}
		}

		string _Fields;
		[NPoco.Column]
		public string Fields
		{
			get { return _Fields; }
			set
			{
				_Fields = value;
				MarkColumnModified("Fields");
			}
		}

		/// <summary>
		/// Active here is a non-nullable bool, unlike the bool? Active on ABStatistic. Unassigned,
		/// it reads false.
		/// </summary>
		bool _Active;
		[NPoco.Column]
		public bool Active
		{
			get { return _Active; }
			set
			{
				_Active = value;
				MarkColumnModified("Active");
			}
		}

		string _Language;
		[NPoco.Column]
		public string Language
		{
			get { return _Language; }
			set
			{
				_Language = value;
				MarkColumnModified("Language");
			}
		}

		/// <summary>
		/// DateFormat and Language are stored as plain strings. This class applies no formatting or
		/// culture rules to them.
		/// </summary>
		string _DateFormat;
		[NPoco.Column]
		public string DateFormat
		{
			get { return _DateFormat; }
			set
			{
				_DateFormat = value;
				MarkColumnModified("DateFormat");
			}
		}

		long? _FooterID;
		[NPoco.Column]
		public long? FooterID
		{
			get { return _FooterID; }
			set
			{
				_FooterID = value;
				MarkColumnModified("FooterID");
			}
		}

		string _BackgroundColor;
		[NPoco.Column]
		public string BackgroundColor
		{
			get { return _BackgroundColor; }
			set
			{
				_BackgroundColor = value;
				MarkColumnModified("BackgroundColor");
			}
		}
	}

	[NPoco.TableName("ABSettings")]
	[NPoco.PrimaryKey("SettingKey", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public partial class ABSetting : SelraNiaDB.Record<ABSetting>  
	{
		/// <summary>
		/// ABSetting's primary key is SettingKey alone, with AutoIncrement=false. NPoco updates and
		/// deletes by key therefore match on SettingKey without regard to SettingSection.
		/// </summary>
		string _SettingSection;
		[NPoco.Column]
		public string SettingSection
		{
			get { return _SettingSection; }
			set
			{
				_SettingSection = value;
				MarkColumnModified("SettingSection");
			}
		}

		string _SettingKey;
		[NPoco.Column]
		public string SettingKey
		{
			get { return _SettingKey; }
			set
			{
				_SettingKey = value;
				MarkColumnModified("SettingKey");
			}
		}

		/// <summary>
		/// SettingValue is a string, and AllowedValues below is also a string. The setter does not
		/// check one against the other.
		/// </summary>
		string _SettingValue;
		[NPoco.Column]
		public string SettingValue
		{
			get { return _SettingValue; }
			set
			{
				_SettingValue = value;
				MarkColumnModified("SettingValue");
			}
		}

		string _Caption;
		[NPoco.Column]
		public string Caption
		{
			get { return _Caption; }
			set
			{
				_Caption = value;
				MarkColumnModified("Caption");
			}
		}

		string _Description;
		[NPoco.Column]
		public string Description
		{
			get { return _Description; }
			set
			{
				_Description = value;
				MarkColumnModified("Description");
			}
		}

		string _AllowedValues;
		[NPoco.Column]
		public string AllowedValues
		{
			get { return _AllowedValues; }
			set
			{
				_AllowedValues = value;
				MarkColumnModified("AllowedValues");
			}
		}

		/// <summary>
		/// SortIndex is int? and Visible is bool?, so either can be null, which is distinct from 0
		/// or false.
		/// </summary>
		int? _SortIndex;
		[NPoco.Column]
		public int? SortIndex
		{
			get { return _SortIndex; }
			set
			{
				_SortIndex = value;
				MarkColumnModified("SortIndex");
			}
		}

		bool? _Visible;
		[NPoco.Column]
		public bool? Visible
		{
			get { return _Visible; }
			set
			{
				_Visible = value;
				MarkColumnModified("Visible");
			}
		}
	}

	[NPoco.TableName("ABStages")]
	[NPoco.PrimaryKey("StageID")]
	[NPoco.ExplicitColumns]
	public partial class ABStage : SelraNiaDB.Record<ABStage>  
	{
		/// <summary>
		/// ABStage's StageID is a long primary key using NPoco's default auto-increment setting.
		/// </summary>
		long _StageID;
		[NPoco.Column]
		public long StageID
		{
			get { return _StageID; }
			set
			{
				_StageID = value;
				MarkColumnModified("StageID");
			}
		}

		long _SolutionID;
		[NPoco.Column]
		public long SolutionID
		{
			get { return _SolutionID; }
			set
			{
				_SolutionID = value;
				MarkColumnModified("SolutionID");
			}
		}

		string _Name;
		[NPoco.Column]
		public string Name
		{
			get { return _Name; }
			set
			{
				_Name = value;
				MarkColumnModified("Name");
			}
		}

		long _CreatedBy;
		[NPoco.Column]
		public long CreatedBy
		{
			get { return _CreatedBy; }
			set
			{
				_CreatedBy = value;
				MarkColumnModified("CreatedBy");
			}
		}

		/// <summary>
		/// CreatedOn is a non-nullable DateTime here, so an unassigned stage holds
		/// default(DateTime).
		/// </summary>
		System.DateTime _CreatedOn;
		[NPoco.Column]
		public System.DateTime CreatedOn
		{
			get { return _CreatedOn; }
			set
			{
				_CreatedOn = value;
				MarkColumnModified("CreatedOn");
			}
		}

		string _Description;
		[NPoco.Column]
		public string Description
		{
			get { return _Description; }
			set
			{
				_Description = value;
				MarkColumnModified("Description");
			}
		}

		/// <summary>
		/// SortOrder and Display are non-nullable ints that hold 0 when unassigned. No setter
		/// enforces uniqueness or a range.
		/// </summary>
		int _SortOrder;
		[NPoco.Column]
		public int SortOrder
		{
			get { return _SortOrder; }
			set
			{
				_SortOrder = value;
				MarkColumnModified("SortOrder");
			}
		}

		int _Display;
		[NPoco.Column]
		public int Display
		{
			get { return _Display; }
			set
			{
				_Display = value;
				MarkColumnModified("Display");
			}
		}

		/// <summary>
		/// IsDefault is a non-nullable bool. Nothing in this class stops several stages with the
		/// same SolutionID from all being set to true.
		/// </summary>
		bool _IsDefault;
		[NPoco.Column]
		public bool IsDefault
		{
			get { return _IsDefault; }
			set
			{
				_IsDefault = value;
				MarkColumnModified("IsDefault");
			}
		}

		string _Dashboard;
		[NPoco.Column]
		public string Dashboard
		{
			get { return _Dashboard; }
			set
			{
				_Dashboard = value;
				MarkColumnModified("Dashboard");
			}
		}

		string _Lang;
		[NPoco.Column]
		public string Lang
		{
			get { return _Lang; }
			set
			{
				_Lang = value;
				MarkColumnModified("Lang");
			}
		}
	}

	[NPoco.TableName("ABTemplateAttachments")]
	[NPoco.ExplicitColumns]
	public partial class ABTemplateAttachment : SelraNiaDB.Record<ABTemplateAttachment>  
	{
		/// <summary>
		/// ABTemplateAttachment declares no primary key. A row pairs a TemplateID with an AttachID,
		/// both longs.
		/// </summary>
		long _TemplateID;
		[NPoco.Column]
		public long TemplateID
		{
			get { return _TemplateID; }
			set
			{
				_TemplateID = value;
				MarkColumnModified("TemplateID");
			}
		}

		long _AttachID;
		[NPoco.Column]
		public long AttachID
		{
			get { return _AttachID; }
			set
			{
				_AttachID = value;
				MarkColumnModified("AttachID");
			}
		}
	}

	[NPoco.TableName("ABVariables")]
	[NPoco.PrimaryKey("Name", AutoIncrement=false)]
	[NPoco.ExplicitColumns]
	public partial class ABVariable : SelraNiaDB.Record<ABVariable>  
	{
		/// <summary>
		/// ABVariable's key is the string Name, with AutoIncrement=false. The caller must assign
		/// Name before an insert, and updates by key locate the row by that string.
		/// </summary>
		string _Name;
		[NPoco.Column]
		public string Name
		{
			get { return _Name; }
			set
			{
				_Name = value;
				MarkColumnModified("Name");
			}
		}

		/// <summary>
		/// Value is a nullable string, and the setter flags it even when the value assigned is
		/// null.
		/// </summary>
		string _Value;
		[NPoco.Column]
		public string Value
		{
			get { return _Value; }
			set
			{
				_Value = value;
				MarkColumnModified("Value");
			}
		}
	}

	[NPoco.TableName("ABVersions")]
	[NPoco.PrimaryKey("VersionID")]
	[NPoco.ExplicitColumns]
	public partial class ABVersion : SelraNiaDB.Record<ABVersion>  
	{
		long _VersionID;
		[NPoco.Column]
		public long VersionID
		{
			get { return _VersionID; }
			set
			{
				_VersionID = value;
				MarkColumnModified("VersionID");
			}
		}

		int _Major;
		[NPoco.Column]
		public int Major
		{
			get { return _Major; }
			set
			{
				_Major = value;
				MarkColumnModified("Major");
			}
		}

		int _Minor;
		[NPoco.Column]
		public int Minor
		{
			get { return _Minor; }
			set
			{
				_Minor = value;
				MarkColumnModified("Minor");
			}
		}

		int _Build;
		[NPoco.Column]
		public int Build
		{
			get { return _Build; }
			set
			{
				_Build = value;
				MarkColumnModified("Build");
			}
		}

		int _Revision;
		[NPoco.Column]
		public int Revision
		{
			get { return _Revision; }
			set
			{
				_Revision = value;
				MarkColumnModified("Revision");
			}
		}
	}

	[NPoco.TableName("ABStageTypes")]
	[NPoco.ExplicitColumns]
	public partial class ABStageType : SelraNiaDB.Record<ABStageType>  
	{
		/// <summary>
		/// ABStageType declares no primary key. A row pairs a StageID with a TemplateID, both
		/// longs.
		/// </summary>
		long _StageID;
		[NPoco.Column]
		public long StageID
		{
			get { return _StageID; }
			set
			{
				_StageID = value;
				MarkColumnModified("StageID");
			}
		}

		long _TemplateID;
		[NPoco.Column]
		public long TemplateID
		{
			get { return _TemplateID; }
			set
			{
				// Like every setter in these classes, this one stores the value and then flags the
				// column by its literal name.
				_TemplateID = value;
				MarkColumnModified("TemplateID");
			}
		}
	}

	#pragma warning restore 1591
}
