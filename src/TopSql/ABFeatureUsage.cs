/*
 * Maps the ABFeatureUsage table through NPoco, each row pairing an integer FeatureCode with a
 * PrincipalID, server and client versions held as longs, a UsageDate, and Details and Data
 * strings. ExplicitColumns limits the mapping to [Column] properties, and each setter passes the
 * matching column name to MarkColumnModified.
 */
using System;
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// No primary key is declared for this mapping.
	/// </summary>
	[TableName("ABFeatureUsage")]
	[ExplicitColumns]
	public class ABFeatureUsage : SelraNiaDB.Record<ABFeatureUsage>  
	{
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
		/// <summary>
		/// Non-nullable, so an unset UsageDate holds DateTime.MinValue.
		/// </summary>
		private System.DateTime _UsageDate;
		[Column]
		public System.DateTime UsageDate
		{
			get { return _UsageDate; }
			set { _UsageDate = value;  MarkColumnModified("UsageDate"); }
		}
		/// <summary>
		/// Details and Data are strings, so they stay null until assigned.
		/// </summary>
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
