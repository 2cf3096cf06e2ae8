/*
 * One document right row: which principal, by id and name, holds which integer access right on
 * which document, together with that principal's integer status.
 */
#region Using directives

using System.Runtime.Serialization;

using SelraNia.Common.Types;

using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Web.Common.Helpers;
using SelraNia.Shared.Web.Resources;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	public class ItemDocRight
	{
		[DataMember()]
		public long DocID { get; set; }
		[DataMember()]
		public long PrincipalID { get; set; }
		[DataMember()]
		public int AccessRight { get; set; }
		[DataMember()]
		public string PrincipalName { get; set; }
		[DataMember()]
		public int Status { get; set; }
	}
}
