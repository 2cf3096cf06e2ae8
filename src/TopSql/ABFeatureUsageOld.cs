/*
 * Maps the ABFeatureUsageOld table through NPoco with the same seven columns, names and types as
 * ABFeatureUsage, so a row's values line up column for column between the two tables. Each setter
 * passes its column name to MarkColumnModified, and ExplicitColumns keeps unmarked members out of
 * the mapping.
 */
using System;
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// As with ABFeatureUsage, no primary key is declared.
	/// </summary>
	[TableName("ABFeatureUsageOld")]
	[ExplicitColumns]
	public class ABFeatureUsageOld : SelraNiaDB.Record<ABFeatureUsageOld>  
	{
		/// <summary>
		/// Changing a column's type in only one of the two classes breaks the column-for-column
		/// match between them.
		/// </summary>
		private int _FeatureCode;
		[Column]
		public int FeatureCode
		{
			get { return _FeatureCode; }
			set { _FeatureCode = value;  MarkColumnModified("FeatureCode"); }
		}
		private long _PrincipalID;
		[Column]
		public long PrincipalID
		{
			get { return _PrincipalID; }
			set { _PrincipalID = value;  MarkColumnModified("PrincipalID"); }
		}
		private long _ServerVersion;
		[Column]
		public long ServerVersion
		{
			get { return _ServerVersion; }
			set { _ServerVersion = value;  MarkColumnModified("ServerVersion"); }
		}
		private long _ClientVersion;
		[Column]
		public long ClientVersion
		{
			get { return _ClientVersion; }
			set { _ClientVersion = value;  MarkColumnModified("ClientVersion"); }
		}
		private System.DateTime _UsageDate;
		[Column]
		public System.DateTime UsageDate
		{
			get { return _UsageDate; }
			set { _UsageDate = value;  MarkColumnModified("UsageDate"); }
		}
		private string _Details;
		[Column]
		public string Details
		{
			get { return _Details; }
			set { _Details = value;  MarkColumnModified("Details"); }
		}
		private string _Data;
		[Column]
		public string Data
		{
			get { return _Data; }
			set { _Data = value;  MarkColumnModified("Data"); }
		}
	}
}
