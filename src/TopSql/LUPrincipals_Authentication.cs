/*
 * Maps rows of the LUPrincipals_Authentication lookup table, pairing an integer authentication
 * code with its description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// Authentication is the primary key with AutoIncrement=false, so inserts must supply the value
	/// explicitly.
	/// </summary>
	[NPoco.TableName("LUPrincipals_Authentication"), NPoco.PrimaryKey("Authentication", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUPrincipals_Authentication : Record<LUPrincipals_Authentication>
	{
		private int _Authentication;
		private string _AuthenticationDesc;

		[NPoco.Column]
		public int Authentication { get { return _Authentication; } set { _Authentication = value; MarkColumnModified("Authentication"); } }

		[NPoco.Column]
		public string AuthenticationDesc { get { return _AuthenticationDesc; } set { _AuthenticationDesc = value; MarkColumnModified("AuthenticationDesc"); } }




	}
}
