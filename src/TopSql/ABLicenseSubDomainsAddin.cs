/*
 * Maps the ABLicenseSubDomainsAddins table through NPoco as string pairs of SubDomain and Addin,
 * each setter passing its column name to MarkColumnModified.
 */
using NPoco;
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	[TableName("ABLicenseSubDomainsAddins")]
	[PrimaryKey("SubDomain, Addin", AutoIncrement=false)]
	[ExplicitColumns]
	public class ABLicenseSubDomainsAddin : SelraNiaDB.Record<ABLicenseSubDomainsAddin>  
	{
		private string _SubDomain;
		[Column]
		public string SubDomain
		{
			get { return _SubDomain; }
			set { _SubDomain = value;  MarkColumnModified("SubDomain"); }
		}
		private string _Addin;
		[Column]
		public string Addin
		{
			get { return _Addin; }
			set { _Addin = value;  MarkColumnModified("Addin"); }
		}
	}
}
