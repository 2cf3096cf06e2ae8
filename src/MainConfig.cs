/*
 * Carries client-facing settings as a data contract built on BaseConfig; it is also marked
 * [Serializable] and tagged [TsClass] so TypeLite can emit a matching TypeScript class. The object
 * is plain state: callers fill it and the serializer ships every [DataMember] property. The
 * constructor and the property initializers set the starting values. A fresh instance therefore
 * has empty dictionaries and lists rather than null for the collections it sets, -1 for three
 * field IDs, and fixed counts such as a queue size of 50. Collections it does not set, such as
 * Languages, ExitPoints, LoginDomains and ADFields, start as null.
 */
using SelraNia.Common.Entities;
using SelraNia.Shared.Web.Common.Entities.Base;
using SelraNia.Shared.Web.Common.Entities.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities
{
    [DataContract]
    [Serializable]
    [TsClass]
    public class MainConfig : BaseConfig
    {
        /// <summary>
        /// Each entry maps a long ID to a flag. Reading a key that was never added makes the
        /// indexer throw KeyNotFoundException, so lookups should use TryGetValue or ContainsKey.
        /// The other long-keyed dictionaries below follow the same rule.
        /// </summary>
        [DataMember]
        public Dictionary<long, bool> IsLicenseDashboard { get; set; }
        [DataMember]
        public Dictionary<long, bool> IsLicenseStatistics { get; set; }
        [DataMember]
        public Dictionary<long, bool> IsLicenseReporting { get; set; }
        [DataMember]
        public bool IsChartBars { get; set; }
        [DataMember]
        public bool AllowSplitItem { get; set; }
        [DataMember]
        public string ChartsOnSmallScreens { get; set; }
        [DataMember]
        public bool IsRefreshOnEdit { get; set; }
        [DataMember]
        public Dictionary<long, bool> IsManagersDashBoard { get; set; }
        [DataMember]
        public int DashboardMaxEntries { get; set; }
        /// <summary>
        /// Only the future recipients, group and organizational unit field IDs are set to -1 by the
        /// constructor. Every other field ID property starts at 0, so a check for "not set" must
        /// compare against the value each one actually starts with.
        /// </summary>
        [DataMember]
        public long FutureRecipientsFieldID { get; set; }
        [DataMember]
        public long GroupFieldID { get; set; }
        [DataMember]
        public long DepartmentFieldID { get; set; }
        [DataMember]
        public long OrganizationalUnitFieldID { get; set; }
        [DataMember]
        public long NextFireTimeFieldID { get; set; }
        [DataMember]
        public long RecurrenceFieldID { get; set; }
        [DataMember]
        public long RecurrenceTimeFieldID { get; set; }
        [DataMember]
        public long RecurrenceIntervalFieldID { get; set; }
        [DataMember]
        public long RecurrenceDateFieldID { get; set; }
        [DataMember]
        public bool UseDateTime { get; set; }
        [DataMember]
        public string DispatcherTypeID { get; set; }
        /// <summary>
        /// Each key holds its own list, so adding a ModuleTypeEnum to one key's list leaves every
        /// other key's list unchanged.
        /// </summary>
        [DataMember]
        public Dictionary<long, List<ModuleTypeEnum>> SupportedDashboardTypes { get; set; }
        [DataMember]
        public int MaxItemsQueueSize { get; set; }
        [DataMember]
        public List<GroupMember> GroupMembers { get; set; }
        [DataMember]
        public string HelpUrl { get; set; }
        [DataMember]
        public int ViewMaxFields { get; set; }
        [DataMember]
        public bool LimitTeamItemRecipientsToTeamMembers { get; set; }
        [DataMember]
        public int AutoRefreshTime { get; set; }
        [DataMember]
        public AttachmentPageOrientationEnum AttachmentPageOrientation { get; set; }
        [DataMember]
        public bool HasCustomerInfluencingTables { get; set; }
        [DataMember]
        public int SubjectMaxChars { get; set; }
        [DataMember]
        public bool DisplayEmptyStatusBars { get; set; }
        [DataMember]
        public List<string> ExitPoints { get; set; }
        [DataMember]
        public bool AllowChangeFromUser { get; set; }
        [DataMember]
        public bool EditExistingSubTypes { get; set; }
        [DataMember]
        public int MinCharsUserSearch { get; set; }
        [DataMember]
        public bool EncodeDashboardUrl { get; set; }
        [DataMember]
        public List<FolderItem> Folders { get; set; }
        [DataMember]
        public int TopDisplayedActivities { get; set; }
        [DataMember]
        public bool HideSearchBoxInSubMenus { get; set; }
        [DataMember]
        public bool RamdorIntegration { get; set; }
        [DataMember]
        public bool AllowToChangeLangInDocs { get; set; }
        [DataMember]
        public List<IDNameItem> LoginDomains { get; set; }
        [DataMember]
        public bool IsADAuth { get; set; }
        [DataMember]
        public bool IsAdfsAuth { get; set; }
        [DataMember]
        public int AutoLogOutPeriod { get; set; }
        /// <summary>
        /// JsExitPoints, DisableOnValues and Employees are created by their initializers, which run
        /// before the constructor body, so none of them is null on a freshly constructed instance.
        /// </summary>
        [DataMember]
        public List<JsExitPointsType> JsExitPoints { get; set; } = new List<JsExitPointsType>();
        /// <summary>
        /// This list has no [DataMember], so it is left out when the class is serialized as a data
        /// contract and its contents do not travel through that channel.
        /// </summary>
        public List<DisableOnValues> DisableOnValues { get; set; } = new List<DisableOnValues>();
        [DataMember]
        public string WelcomeMessage { get; set; }
        [DataMember]
        public string UserSearchDelimiter { get; set; }
        [DataMember]
        public bool AddPrintPreviewToMailBody { get; set; }
        [DataMember]
        public List<EmployeeItem> Employees { get; set; } = new List<EmployeeItem>();
        [DataMember]
        public bool ShowUserPickerInEdit { get; set; }
        [DataMember]
        public bool HasCreatorAdminRight { get; set; }
        [DataMember]
        public string Version { get; set; }
        [DataMember]
        public int DocPublishRequestInterval { get; set; }
        [DataMember]
        public bool AsyncMode { get; set; }
        [DataMember]
        public string LinkAttachmentPrefix { get; set; }
        [DataMember]
        public bool ShowTemplateChangeOnCopySubItems { get; set; } = false;
        [DataMember]
        public bool HideDecisionTracking { get; set; } = false;
        [DataMember]
        public List<string> Languages { get; set; }
        [DataMember]
        public bool IsLicenseExternalForms { get; set; }
        [DataMember]
        public bool MonitorUserActivity { get; set; }
        [DataMember]
        public bool AllowDownloadAttachments { get; set; }
        [DataMember]
        public bool IsMonitoredPrincipal { get; set; }
        [DataMember]
        public List<long> DispatcherTrackedTemplates { get; set; }
        [DataMember]
        public List<string> ADFields { get; set; }
        [DataMember]
        public bool AllowInfluentialFields { get; set; }
        /// <summary>
        /// These assignments fix the defaults that a new instance reports: for example,
        /// MaxItemsQueueSize 50, MinCharsUserSearch 3, TopDisplayedActivities 10 and an empty
        /// DispatcherTypeID. DataContractSerializer does not run constructors or property
        /// initializers when it deserializes. Members missing from the payload therefore keep their
        /// type defaults there, such as null lists and 0 IDs.
        /// </summary>
        public MainConfig()
        {
            IsLicenseDashboard = new Dictionary<long, bool>();
            IsLicenseStatistics = new Dictionary<long, bool>();
            IsLicenseReporting = new Dictionary<long, bool>();
            IsManagersDashBoard = new Dictionary<long, bool>();
            IsChartBars = false;
            SupportedDashboardTypes = new Dictionary<long, List<ModuleTypeEnum>>();
            GroupMembers = new List<GroupMember>();
            // Starting with an empty string lets string operations on a fresh instance run without
            // a null check.
            DispatcherTypeID = "";
            GroupFieldID = -1;
            FutureRecipientsFieldID = -1;
            OrganizationalUnitFieldID = -1;
            MaxItemsQueueSize = 50;
            MinCharsUserSearch = 3;
            Folders = new List<FolderItem>();
            TopDisplayedActivities = 10;
            IsLicenseExternalForms = false;
            MonitorUserActivity = false;
            AllowDownloadAttachments = false;
            IsMonitoredPrincipal = false;
            DispatcherTrackedTemplates = new List<long>();
        }


    }
}
