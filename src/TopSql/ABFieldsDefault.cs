// File: ABFieldsDefault.cs
//
using System;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// ID uses NPoco's default AutoIncrement, so the database generates it on insert and it is
	/// copied back into ID; the other long columns must be set by the caller.
	/// </summary>
	[NPoco.TableName("ABFieldsDefaults")]
	[NPoco.PrimaryKey("ID")]
	[NPoco.ExplicitColumns]
	public class ABFieldsDefault : SelraNiaDB.Record<ABFieldsDefault>
	{
		#region Members

		private long _ID;
		private long _TemplateID;
		private long _FieldID;
		/// <summary>
		/// All four reference IDs are non-nullable longs, so any not set on a new object is written
		/// as 0 rather than NULL.
		/// </summary>
		private long _LookupID;
		private long _CustomFieldID;
		private String _Name;
		/// <summary>
		/// Value and Range are free strings; this class neither parses them nor checks that Value
		/// falls within Range.
		/// </summary>
		private String _Value;
		private String _Range;
		#endregion

		#region Properties
		[NPoco.Column] 
		public long ID
		{
			get { return _ID; }
			// As elsewhere, the field is set before MarkColumnModified receives the column name.
			set { _ID = value; MarkColumnModified("ID"); }
		}
		[NPoco.Column] 
		public long TemplateID
		{
			get { return _TemplateID; }
			set { _TemplateID = value; MarkColumnModified("TemplateID"); }
		}
		[NPoco.Column] 
		public long FieldID
		{
			get { return _FieldID; }
			set { _FieldID = value; MarkColumnModified("FieldID"); }
		}
		[NPoco.Column] 
		public long LookupID
		{
			get { return _LookupID; }
			set { _LookupID = value; MarkColumnModified("LookupID"); }
		}
		[NPoco.Column] 
		public long CustomFieldID
		{
			get { return _CustomFieldID; }
			set { _CustomFieldID = value; MarkColumnModified("CustomFieldID"); }
		}
		[NPoco.Column] 
		public String Name
		{
			get { return _Name; }
			set { _Name = value; MarkColumnModified("Name"); }
		}
		[NPoco.Column] 
		public String Value
		{
			get { return _Value; }
			set { _Value = value; MarkColumnModified("Value"); }
		}
		[NPoco.Column] 
		public String Range
		{
			get { return _Range; }
			set { _Range = value; MarkColumnModified("Range"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
