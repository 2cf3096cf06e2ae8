/*
 * Maps the LUTemplate_Duration table through NPoco as pairs of a nullable int DurationType and its
 * DurationTypeDesc text, with no primary key declared; setters pass their column names to
 * MarkColumnModified.
 */
using System;
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("LUTemplate_Duration")]
	[ExplicitColumns]
	public class LUTemplate_Duration : SelraNiaDB.Record<LUTemplate_Duration>  
	{
		private System.Nullable<int> _DurationType;
		[Column]
		public System.Nullable<int> DurationType
		{
			get { return _DurationType; }
			set { _DurationType = value;  MarkColumnModified("DurationType"); }
		}
		private string _DurationTypeDesc;
		[Column]
		public string DurationTypeDesc
		{
			get { return _DurationTypeDesc; }
			set { _DurationTypeDesc = value;  MarkColumnModified("DurationTypeDesc"); }
		}
	}
}
