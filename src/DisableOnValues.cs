/*
 * Data shapes marked for TypeScript export by TypeLite. Under one Key they list the fields to
 * disable and, for each field, its lookup IDs.
 */
#region Using directives

using System.Collections.Generic;
using System.Web.Script.Serialization;

using HtmlAgilityPack;

using SelraNia.Common.Types;
using SelraNia.Common.Entities;

using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Web.Resources;

using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Common.Entities.Reports;
using SelraNia.Shared.Web.Common.Helpers;
using SelraNia.Shared.Web.Common.Entities.Views;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	[TypeLite.TsClass()]
	public class DisableOnValues
	{
		public string Key { get; set; }
		/// <summary>
		/// Starts as an empty list so callers can add fields without a null check.
		/// </summary>
		public List<DisableField> Fields { get; set; } = new List<DisableField>();
	}

	[TypeLite.TsClass()]
	public class DisableField
	{
		public long FieldID { get; set; }
		public List<long> LookupIDs { get; set; } = new List<long>();
	}
}
