// File: ABTemplateSubType.cs
//
using System;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// ID is database-generated because AutoIncrement defaults to true, and it is written back
	/// after insert; every other column is supplied by the caller.
	/// </summary>
	[NPoco.TableName("ABTemplateSubTypes")]
	[NPoco.PrimaryKey("ID")]
	[NPoco.ExplicitColumns]
	public class ABTemplateSubType : SelraNiaDB.Record<ABTemplateSubType>
	{
		#region Members

		private long _ID;
		/// <summary>
		/// ParentTableID, TemplateID, SubTemplateID and ViewID are non-nullable and hold 0 when
		/// unset, while AutoInsertionViewID and ParentFieldID are nullable and hold null.
		/// </summary>
		private long _ParentTableID;
		private long _TemplateID;
		private long _SubTemplateID;
		/// <summary>
		/// Columns is a plain string; any structure inside it is not interpreted here.
		/// </summary>
		private string _Columns;
		/// <summary>
		/// SortOrder is an Int32 with no uniqueness or range enforced by this class.
		/// </summary>
		private Int32 _SortOrder;
		private long _ViewID;
		/// <summary>
		/// The TableName property is an ordinary mapped column, separate from the NPoco.TableName
		/// attribute that names this class's own table; the attribute is written fully qualified,
		/// so the two names do not clash.
		/// </summary>
		private string _TableName;
		private Nullable<long> _AutoInsertionViewID;
		/// <summary>
		/// AutoInsertionDataJSON is stored as text and not parsed here.
		/// </summary>
		private string _AutoInsertionDataJSON;
		/// <summary>
		/// AllowChangeTemplateOnDuplicate is non-nullable and false by default, whereas
		/// DisplayLastUpdateDate can also be NULL.
		/// </summary>
		private Boolean _AllowChangeTemplateOnDuplicate;
		private Nullable<bool> _DisplayLastUpdateDate;
		private Nullable<long> _ParentFieldID;
		#endregion

		#region Properties
		[NPoco.Column] 
		public long ID
		{
			get { return _ID; }
			set { _ID = value; MarkColumnModified("ID"); }
		}
		[NPoco.Column] 
		public long ParentTableID
		{
			get { return _ParentTableID; }
			set { _ParentTableID = value; MarkColumnModified("ParentTableID"); }
		}
		[NPoco.Column] 
		public long TemplateID
		{
			get { return _TemplateID; }
			set { _TemplateID = value; MarkColumnModified("TemplateID"); }
		}
		[NPoco.Column] 
		public long SubTemplateID
		{
			get { return _SubTemplateID; }
			set { _SubTemplateID = value; MarkColumnModified("SubTemplateID"); }
		}
		[NPoco.Column] 
		public string Columns
		{
			get { return _Columns; }
			set { _Columns = value; MarkColumnModified("Columns"); }
		}
		[NPoco.Column] 
		public Int32 SortOrder
		{
			get { return _SortOrder; }
			set { _SortOrder = value; MarkColumnModified("SortOrder"); }
		}
		[NPoco.Column] 
		public long ViewID
		{
			get { return _ViewID; }
			set { _ViewID = value; MarkColumnModified("ViewID"); }
		}
		[NPoco.Column] 
		public string TableName
		{
			get { return _TableName; }
			// The setter passes "TableName" as the modified column's name, not as the table this
			// record is stored in.
			set { _TableName = value; MarkColumnModified("TableName"); }
		}
		[NPoco.Column] 
		public Nullable<long> AutoInsertionViewID
		{
			get { return _AutoInsertionViewID; }
			set { _AutoInsertionViewID = value; MarkColumnModified("AutoInsertionViewID"); }
		}
		[NPoco.Column] 
		public string AutoInsertionDataJSON
		{
			get { return _AutoInsertionDataJSON; }
			set { _AutoInsertionDataJSON = value; MarkColumnModified("AutoInsertionDataJSON"); }
		}
		[NPoco.Column] 
		public Boolean AllowChangeTemplateOnDuplicate
		{
			get { return _AllowChangeTemplateOnDuplicate; }
			set { _AllowChangeTemplateOnDuplicate = value; MarkColumnModified("AllowChangeTemplateOnDuplicate"); }
		}
		[NPoco.Column] 
		public Nullable<bool> DisplayLastUpdateDate
		{
			get { return _DisplayLastUpdateDate; }
			set { _DisplayLastUpdateDate = value; MarkColumnModified("DisplayLastUpdateDate"); }
		}
		[NPoco.Column] 
		public Nullable<long> ParentFieldID
		{
			get { return _ParentFieldID; }
			set { _ParentFieldID = value; MarkColumnModified("ParentFieldID"); }
		}
		#endregion
	}

} // end of namespace SelraNia.Shared.Web.Common.Entities.TopSql
