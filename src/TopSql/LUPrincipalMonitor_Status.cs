/*
 * Maps the LUPrincipalMonitor_Status table through NPoco as pairs of a nullable int Status and its
 * StatusDesc text, with no primary key declared; each setter passes its column name to
 * MarkColumnModified.
 */
using System;
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("LUPrincipalMonitor_Status")]
	[ExplicitColumns]
	public class LUPrincipalMonitor_Status : SelraNiaDB.Record<LUPrincipalMonitor_Status>  
	{
		private System.Nullable<int> _Status;
		[Column]
		public System.Nullable<int> Status
		{
			get { return _Status; }
			set { _Status = value;  MarkColumnModified("Status"); }
		}
		private string _StatusDesc;
		[Column]
		public string StatusDesc
		{
			get { return _StatusDesc; }
			set { _StatusDesc = value;  MarkColumnModified("StatusDesc"); }
		}
	}
}
