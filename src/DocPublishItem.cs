/*
 * Serializable data contract, also exported as a TypeScript class, that pairs a document Item with
 * a principal id and a delegate id, a Guid kept as a string, an integer Status and an Error text.
 */
#region Using directives

using System;
using System.Web;
using System.Runtime.Serialization;

using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Web.Common.Helpers;
using SelraNia.Common.Types;
using System.Web.Script.Serialization;
using SelraNia.Common.Entities;
using SelraNia.Shared.Web.Resources;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	[Serializable]
	[TypeLite.TsClass()]
	[DataContract()]
	public class DocPublishItem
	{
		[DataMember()]
		public long PrincipalID { get; set; }
		[DataMember()]
		public long DelegateID { get; set; }
		[DataMember()]
		public string Guid { get; set; }
		[DataMember()]
		public int Status { get; set; }
		[DataMember()]
		public string Error { get; set; }
		[DataMember()]
		public Item Item { get; set; }
	}
}
