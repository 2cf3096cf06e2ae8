/*
 * MainData is the payload for the main client screen, a data contract gathering the configuration,
 * the user's roles, views, solutions, employees, tables, query, items and locks, dispatcher
 * buttons, settings and queues, groups, statistics, reports and the home page dashboard.
 * ManagerEmployeeRelationsCircle extends a manager-to-employee relation row with the two names, a
 * Level and a Cycle, all read as NPoco columns.
 */
#region region using

using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;
using SelraNia.Common.Entities;
using SelraNia.Common.Types;

using SelraNia.Shared.Web.Common.Entities.Reports;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using SelraNia.Shared.Web.Common.Entities.Views;
using SelraNia.Shared.Web.Common.Entities.Tables;
using SelraNia.Shared.Web.Common.Helpers;
using SelraNia.Shared.Web.Resources;

#endregion
namespace SelraNia.Shared.Web.Common.Entities
{
	[TypeLite.TsClass()]
	[DataContract()]
	public class MainData
	{
		[DataMember()]
		public MainConfig MainConfig { get; set; }
		[DataMember()]
		public string Error { get; set; }
		[DataMember()]
		public bool IsView { get; set; }
		[DataMember()]
		public long PrincipalID { get; set; }
		/// <summary>
		/// Selected has no DataMember attribute, so data contract serialization leaves it out even
		/// though the class is a DataContract.
		/// </summary>
		public Selected Selected { get; set; }
		[DataMember()]
		public string Role { get; set; }
		[DataMember()]
		public List<string> Roles { get; set; }
		[DataMember()]
		public List<ViewItem> Views { get; set; }
		[DataMember()]
		public List<SolutionItem> Solutions { get; set; }
		[DataMember()]
		public List<EmployeeItem> HierarchyEmployees { get; set; }
		[DataMember()]
		public List<ABTable> ABTables { get; set; }
		[DataMember()]
		public QueryItem Query { get; set; }
		[DataMember()]
		public List<Item> Items { get; set; }
		[DataMember()]
		public List<long> LockedItems { get; set; }
		[DataMember()]
		public List<DispatcherButton> Buttons { get; set; }
		[DataMember()]
		public List<DocLock> LockedItemObjectList { get; set; }
		[DataMember()]
		public DispatcherSettings DispatcherSettings { get; set; }
		[DataMember()]
		public List<DispatcherItemsQueue> ItemsQueues { get; set; }
		[DataMember()]
		public GroupItem Groups { get; set; }
		[DataMember()]
		public List<Statistic> Statistics { get; set; }
		[DataMember()]
		public int NotificationOptions { get; set; }
		[DataMember()]
		public int DocumentsNotificationOptions { get; set; }

		[DataMember()]
		public DashboardItem HomePage { get; set; }
		[DataMember()]
		public PrincipalItem Principal { get; set; }
		[DataMember()]
		public List<CrossViewReport> CrossViewReports { get; set; }
		[DataMember()]
		public bool HideDashboard { get; set; }
		/// <summary>
		/// Every list, together with Query, Groups and DispatcherSettings, is created here, so none
		/// of them is null on a new instance. Error starts empty and both notification options
		/// start at 0, while MainConfig, Selected, Role, HomePage and Principal stay null.
		/// </summary>
		public MainData()
		{
			this.Error = "";
			NotificationOptions = 0;
			DocumentsNotificationOptions = 0;
			this.Roles = new List<string>();
			this.Views = new List<ViewItem>();
			this.Solutions = new List<SolutionItem>();
			this.HierarchyEmployees = new List<EmployeeItem>();
			this.ABTables = new List<ABTable>();
			this.Query = new QueryItem();
			this.Items = new List<Item>();
			this.Groups = new GroupItem();
			this.LockedItems = new List<long>();
			this.Buttons = new List<DispatcherButton>();
			this.DispatcherSettings = new DispatcherSettings();
			this.LockedItemObjectList = new List<DocLock>();
			this.ItemsQueues = new List<DispatcherItemsQueue>();
			this.Statistics = new List<Statistic>();
			this.CrossViewReports = new List<CrossViewReport>();
			HideDashboard = false;
		}

	}

	[DataContract()]
	public class ManagerEmployeeRelationsCircle : ABManagerEmployeeRelation
	{
		/// <summary>
		/// Each added member is marked both as an NPoco column and as a data member, so it is
		/// filled from a query result and also serialized.
		/// </summary>
		[NPoco.Column()]
		[DataMember()]
		public string ManagerName { get; set; }
		[NPoco.Column()]
		[DataMember()]
		public string EmployeeName { get; set; }
		[NPoco.Column()]
		[DataMember()]
		public long Level { get; set; }
		[NPoco.Column()]
		[DataMember()]
		public long Cycle { get; set; }
	}
}
