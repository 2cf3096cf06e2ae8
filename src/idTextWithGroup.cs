/*
 * Extends idText with a Group string, serialized as a data member.
 */
#region Using directives

using System.Runtime.Serialization;

using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Web.Resources;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	[DataContract()]
	public class idTextWithGroup : idText
	{
		[DataMember()]
		public string Group { get; set; }
	}

}
