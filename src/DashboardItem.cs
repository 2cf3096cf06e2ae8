/*
 * Plain serializable shapes for a dashboard: OldDashboardItem keeps an upper and a lower list of
 * ScreenItem, while DashboardItem keeps a single Screens list, a tile grid size, a language and
 * the panes that affect it.
 */
#region Using directives

using System.Collections.Generic;
using System.Runtime.Serialization;

using SelraNia.Common.Entities;
using SelraNia.Common.Types;

using SelraNia.Shared.Web.Common.Entities;
using SelraNia.Shared.Web.Common.Helpers;
using SelraNia.Shared.Web.Resources;

#endregion

namespace SelraNia.Shared.Web.Common.Entities
{
	public class OldDashboardItem
	{
		[DataMember()]
		public string Name { get; set; }
		[DataMember()]
		public int Count { get; set; } = 0;
		[DataMember()]
		public List<ScreenItem> UpperScreen { get; set; }
		[DataMember()]
		public List<ScreenItem> LowerScreen { get; set; }
	}

	public class DashboardItem
	{
		[DataMember()]
		public string Name { get; set; }
		[DataMember()]
		public string Lang { get; set; }
		/// <summary>
		/// A new dashboard defaults to a grid 3 tiles across and 2 down; AffectingPanes starts as
		/// an empty list while Screens stays null.
		/// </summary>
		[DataMember()]
		public int HorizontalTilesNumber { get; set; } = 3;
		[DataMember()]
		public int VerticalTilesNumber { get; set; } = 2;
		[DataMember()]
		public List<ScreenItem> Screens { get; set; }
		[DataMember()]
		public List<AffectingPane> AffectingPanes { get; set; } = new List<AffectingPane>();
	}
}
