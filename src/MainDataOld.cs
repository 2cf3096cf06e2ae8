/*
 * Bundles everything one response carries into a single data contract. That covers the MainConfig,
 * principal and role data, available views and solutions, employees, items and their locks,
 * dispatcher buttons and queues, and statistics. TypeLite's [TsClass] lets a TypeScript mirror be
 * generated, and only [DataMember] properties travel. The constructor gives almost every
 * collection an empty instance and the selector IDs sentinel values. A caller can then fill only
 * what a request needs and send the rest as empty rather than null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SelraNia.Shared.Web.Common.Entities.Base;
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Common.Entities.Tables;
using SelraNia.Shared.Web.Common.Entities.Views;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities
{
    [DataContract][TsClass]
    public class MainDataOld
    {
        [DataMember]
        public MainConfig MainConfig { get; set; }
        [DataMember]
        public string Error { get; set; }
        [DataMember]
        public bool IsView { get; set; } 
        [DataMember]
        public long PrincipalID { get; set; }
        [DataMember]
        public long DelegateID { get; set; }
        [DataMember]
        public string Role { get; set; }
        [DataMember]
        public List<string> Roles { get; set; }
        [DataMember]
        public long ViewID { get; set; }
        [DataMember]
        public long SolutionID { get; set; }
        [DataMember]
        public long GroupID { get; set; }
        [DataMember]
        public List<ViewItem> Views { get; set; }
        [DataMember]
        public List<SolutionItem> Solutions { get; set; }
        [DataMember]
        public List<EmployeeItem> Employees { get; set; }
        [DataMember]
        public List<EmployeeItem> HierarchyEmployees { get; set; }
        [DataMember]
        public List<ABTable> ABTables { get; set; }
        [DataMember]
        public QueryItem Query { get; set; }
        [DataMember]
        public List<Item> Items { get; set; }
        [DataMember]
        public SettingsItem Settings { get; set; }
        /// <summary>
        /// LockedItems holds plain IDs while LockedItemObjectList holds DocLock objects; both start
        /// empty, and nothing here keeps the two in step.
        /// </summary>
        [DataMember]
        public List<long> LockedItems { get; set; }
        [DataMember]
        public List<DispatcherButton> Buttons { get; set; }
        [DataMember]
        public List<DocLock> LockedItemObjectList { get; set; }//locked docs
        [DataMember]
        public DispatcherSettings DispatcherSettings { get; set; }
        [DataMember]
        public List<DispatcherItemsQueue> ItemsQueues { get; set; }
        [DataMember]
        public GroupItem Groups { get; set; }
        [DataMember]
        public ModuleTypeEnum DashboardType { get; set; }
        [DataMember]
        public List<Statistic> Statistics { get; set; }
        [DataMember]
        public long StatisticID { get; set; }
        [DataMember]
        public List<Item> GridData  { get; set; }
        [DataMember]
        public int NotificationOptions { get; set; }
        [DataMember]
        public PrincipalItem Principal { get; set; }
        /// <summary>
        /// The principal, solution, group and statistic IDs start at -1, while ViewID starts at 1
        /// and DashboardType at Personal. A response that never sets them therefore still names
        /// view 1 on the personal dashboard. MainConfig, Principal, GridData, Role and DelegateID
        /// get no value here and stay null or 0.
        /// </summary>
        public MainDataOld()
        {
            // Error starts as an empty string rather than null, so a client can test its length
            // without a null check.
            Error = "";
            PrincipalID = -1;
            ViewID = 1;
            SolutionID = -1;
            GroupID = -1;
            StatisticID = -1;
            NotificationOptions = 0;
            DashboardType = ModuleTypeEnum.Personal;
            Roles = new List<string>();
            Views = new List<ViewItem>();
            Solutions = new List<SolutionItem>();
            Employees = new List<EmployeeItem>();
            HierarchyEmployees = new List<EmployeeItem>();
            ABTables = new List<ABTable>();
            Query = new QueryItem();
            Items = new List<Item>();
            Settings = new SettingsItem();
            Groups = new GroupItem();
            LockedItems = new List<long>();
            Buttons = new List<DispatcherButton>();
            DispatcherSettings = new DispatcherSettings();
            LockedItemObjectList = new List<DocLock>();
            ItemsQueues = new List<DispatcherItemsQueue>();
            Statistics = new List<Statistic>();
        }
        

    }
}
