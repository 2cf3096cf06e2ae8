/*
 * Maps rows of the LUPrincipals_NotificationOptions table, which has a plural name unlike the
 * class, pairing an integer notification option with its description.
 */
using static SelraNia.Shared.Web.Common.Entities.TopSql.SelraNiaDB;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
	/// <summary>
	/// NotificationOption is the key and is not database-generated, so the caller assigns it before
	/// inserting.
	/// </summary>
	[NPoco.TableName("LUPrincipals_NotificationOptions"), NPoco.PrimaryKey("NotificationOption", AutoIncrement=false), NPoco.ExplicitColumns]
	public class LUPrincipals_NotificationOption : Record<LUPrincipals_NotificationOption>
	{
		private int _NotificationOption;
		private string _NotificationOptionDesc;

		[NPoco.Column]
		public int NotificationOption { get { return _NotificationOption; } set { _NotificationOption = value; MarkColumnModified("NotificationOption"); } }

		[NPoco.Column]
		public string NotificationOptionDesc { get { return _NotificationOptionDesc; } set { _NotificationOptionDesc = value; MarkColumnModified("NotificationOptionDesc"); } }




	}
}
