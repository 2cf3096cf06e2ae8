/*
 * Tree of items grouped for a spreadsheet export: each group holds its items and its aggregate
 * cells, and SubGrouping maps a group key string to a nested group of the same shape.
 */
#region Using directives

using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;

using SelraNia.Common.Types;
using SelraNia.Common.Entities;

using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Web.Common.Entities.Templates;
using SelraNia.Shared.Web.Resources;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	public class ExcelAggregateItem
	{
		/// <summary>
		/// Column position of the aggregate cell; Title and Value are both plain text.
		/// </summary>
		public int ColumnIndex { get; set; }
		public string Title { get; set; }
		public string Value { get; set; }
	}
	public class ExcelItemsGroup
	{
		public List<Item> Items { get; set; }
		public List<ExcelAggregateItem> Aggregates { get; set; }
		public Dictionary<string, ExcelItemsGroup> SubGrouping { get; set; }
		public bool HasGrouping { get; set; }
	}
}
