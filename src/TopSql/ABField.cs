// File: ABField.cs
//
using System;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// PrimaryKey("FieldID") leaves AutoIncrement at NPoco's default of true, so the database
	/// generates FieldID on insert and NPoco writes the new value back into the property.
	/// </summary>
	[NPoco.TableName("ABFields")]
	[NPoco.PrimaryKey("FieldID")]
	[NPoco.ExplicitColumns]
	public class ABField : SelraNiaDB.Record<ABField>
	{
		#region Members

		private long _FieldID;
		private string _Name;
		private string _Description;
		/// <summary>
		/// TStamp is a nullable Int32 column; this class only stores it and does no concurrency
		/// checking of its own.
		/// </summary>
		private Nullable<Int32> _TStamp;
		private Nullable<DateTime> _CreatedOn;
		private Nullable<long> _CreatedBy;
		/// <summary>
		/// OwnerID is non-nullable, so an unset value is written as 0.
		/// </summary>
		private long _OwnerID;
		/// <summary>
		/// PropertiesOld and PropertiesJSON are separate string columns; setting one does not touch
		/// the other.
		/// </summary>
		private string _PropertiesOld;
		/// <summary>
		/// DataType is a plain Int32 with no enum mapping here, so callers deal in raw numbers.
		/// </summary>
		private Int32 _DataType;
		/// <summary>
		/// InheritsFrom and LookupParentID are nullable longs; null means no value stored, not 0.
		/// </summary>
		private Nullable<long> _InheritsFrom;
		private Nullable<bool> _IsPrivate;
		private Nullable<long> _LookupParentID;
		private string _Extra;
		private Nullable<bool> _IsReadOnly;
		private Nullable<bool> _IsNumerator;
		private string _Format;
		private string _CopyUser;
		/// <summary>
		/// ForceComment is a non-nullable Boolean and is false when never set.
		/// </summary>
		private Boolean _ForceComment;
		/// <summary>
		/// The later columns are declared as String, the same type as string; only the spelling
		/// differs and the mapping is identical.
		/// </summary>
		private String _GlobalData;
		private String _PropertiesJSON;
		private String _TooltipFormat;
		private String _GridFormat;
		#endregion

		#region Properties
		[NPoco.Column] 
		public long FieldID
		{
			get { return _FieldID; }
			// Each setter assigns the field, then reports the column to MarkColumnModified under a
			// literal equal to the property name; since a bare [NPoco.Column] takes the property
			// name as the column name, renaming a property means updating that literal too.
			set { _FieldID = value; MarkColumnModified("FieldID"); }
		}
		[NPoco.Column] 
		public string Name
		{
			get { return _Name; }
			set { _Name = value; MarkColumnModified("Name"); }
		}
		[NPoco.Column] 
		public string Description
		{
			get { return _Description; }
			set { _Description = value; MarkColumnModified("Description"); }
		}
		[NPoco.Column] 
		public Nullable<Int32> TStamp
		{
			get { return _TStamp; }
			set { _TStamp = value; MarkColumnModified("TStamp"); }
		}
		[NPoco.Column] 
		public Nullable<DateTime> CreatedOn
		{
			get { return _CreatedOn; }
			set { _CreatedOn = value; MarkColumnModified("CreatedOn"); }
		}
		[NPoco.Column] 
		public Nullable<long> CreatedBy
		{
			get { return _CreatedBy; }
			set { _CreatedBy = value; MarkColumnModified("CreatedBy"); }
		}
		[NPoco.Column] 
		public long OwnerID
		{
			get { return _OwnerID; }
			set { _OwnerID = value; MarkColumnModified("OwnerID"); }
		}
		[NPoco.Column] 
		public string PropertiesOld
		{
			get { return _PropertiesOld; }
			set { _PropertiesOld = value; MarkColumnModified("PropertiesOld"); }
		}
		[NPoco.Column] 
		public Int32 DataType
		{
			get { return _DataType; }
			set { _DataType = value; MarkColumnModified("DataType"); }
		}
		[NPoco.Column] 
		public Nullable<long> InheritsFrom
		{
			get { return _InheritsFrom; }
			set { _InheritsFrom = value; MarkColumnModified("InheritsFrom"); }
		}
		[NPoco.Column] 
		public Nullable<bool> IsPrivate
		{
			get { return _IsPrivate; }
			set { _IsPrivate = value; MarkColumnModified("IsPrivate"); }
		}
		[NPoco.Column] 
		public Nullable<long> LookupParentID
		{
			get { return _LookupParentID; }
			set { _LookupParentID = value; MarkColumnModified("LookupParentID"); }
		}
		[NPoco.Column] 
		public string Extra
		{
			get { return _Extra; }
			set { _Extra = value; MarkColumnModified("Extra"); }
		}
		[NPoco.Column] 
		public Nullable<bool> IsReadOnly
		{
			get { return _IsReadOnly; }
			set { _IsReadOnly = value; MarkColumnModified("IsReadOnly"); }
		}
		[NPoco.Column] 
		public Nullable<bool> IsNumerator
		{
			get { return _IsNumerator; }
			set { _IsNumerator = value; MarkColumnModified("IsNumerator"); }
		}
		/// <summary>
		/// Format, TooltipFormat and GridFormat are stored as plain strings; no formatting is
		/// applied in this class.
		/// </summary>
		[NPoco.Column] 
		public string Format
		{
			get { return _Format; }
			set { _Format = value; MarkColumnModified("Format"); }
		}
		[NPoco.Column] 
		public string CopyUser
		{
			get { return _CopyUser; }
			set { _CopyUser = value; MarkColumnModified("CopyUser"); }
		}
		[NPoco.Column] 
		public Boolean ForceComment
		{
			get { return _ForceComment; }
			set { _ForceComment = value; MarkColumnModified("ForceComment"); }
		}
		[NPoco.Column] 
		public String GlobalData
		{
			get { return _GlobalData; }
			set { _GlobalData = value; MarkColumnModified("GlobalData"); }
		}
		[NPoco.Column] 
		public String PropertiesJSON
		{
			get { return _PropertiesJSON; }
			set { _PropertiesJSON = value; MarkColumnModified("PropertiesJSON"); }
		}
		[NPoco.Column] 
		public String TooltipFormat
		{
			get { return _TooltipFormat; }
			set { _TooltipFormat = value; MarkColumnModified("TooltipFormat"); }
		}
		[NPoco.Column] 
		public String GridFormat
		{
			get { return _GridFormat; }
			set { _GridFormat = value; MarkColumnModified("GridFormat"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
