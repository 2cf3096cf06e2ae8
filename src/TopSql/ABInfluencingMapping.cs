/*
 * Maps the ABInfluencingMappings table through NPoco, each row linking a TemplateID and a FieldID
 * to a TableID, a ColumnName and an InfluencingFieldID, with setters passing their column names to
 * MarkColumnModified.
 */
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABInfluencingMappings")]
	[PrimaryKey("ID")]
	[ExplicitColumns]
	public class ABInfluencingMapping : SelraNiaDB.Record<ABInfluencingMapping>  
	{
		private long _ID;
		[Column]
		public long ID
		{
			get { return _ID; }
			set { _ID = value;  MarkColumnModified("ID"); }
		}
		private long _TemplateID;
		[Column]
		public long TemplateID
		{
			get { return _TemplateID; }
			set { _TemplateID = value;  MarkColumnModified("TemplateID"); }
		}
		private long _FieldID;
		[Column]
		public long FieldID
		{
			get { return _FieldID; }
			set { _FieldID = value;  MarkColumnModified("FieldID"); }
		}
		private long _TableID;
		[Column]
		public long TableID
		{
			get { return _TableID; }
			set { _TableID = value;  MarkColumnModified("TableID"); }
		}
		private string _ColumnName;
		[Column]
		public string ColumnName
		{
			get { return _ColumnName; }
			set { _ColumnName = value;  MarkColumnModified("ColumnName"); }
		}
		private long _InfluencingFieldID;
		[Column]
		public long InfluencingFieldID
		{
			get { return _InfluencingFieldID; }
			set { _InfluencingFieldID = value;  MarkColumnModified("InfluencingFieldID"); }
		}
	}
}
