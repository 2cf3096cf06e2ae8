/*
 * A principal of a document, by id and name, with a StatusEnum value for that principal.
 */
#region Using directives


using SelraNia.Common.Types;

using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Resources;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	public class ItemUser
	{
		public long PrincipalID { get; set; }
		public string PrincipalName { get; set; }
		public StatusEnum Status { get; set; }
	}
}
