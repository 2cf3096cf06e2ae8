/*
 * Describes a principal on PrincipalBase in two shapes. DataUserForList carries contact and
 * directory text, while PrincipalItem adds preferences, delegates, roles and a work week.
 * PrincipalItem computes its permission flags on each read from two sources: the single Role
 * string, compared with UserRoleEnum names, and the Roles list, checked through HasRole. Changing
 * either source therefore changes the affected flags at once. WorkWeekJson becomes a WorkWeek only
 * when SetWorkWeek runs, so the JSON must be set first; until then WorkWeek is an empty instance.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SelraNia.Common.Entities;
using SelraNia.Common.Logging;
using SelraNia.Common.Types;
using SelraNia.Shared.Web.Common.Entities.Base;
using SelraNia.Shared.Web.Common.Entities.Enums;
using SelraNia.Shared.Web.Common.Helpers;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    /// <summary>
    /// Contains specifics for inner use IPrincipal and system use.
    /// </summary>
	[DataContract][Serializable]
    public class DataUserForList : PrincipalBase
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string LoginName { get; set; }
        [DataMember]
        public string SubDomain { get; set; }
        [DataMember]
        public string Department { get; set; }
        [DataMember]
        public string JobTitle { get; set; }
        [DataMember]
        public int PrincipalType { get; set; }//תגיד האם מדובר בישות של משתמש או של קבוצה/תפקיד


        public DataUserForList()
        {

        }
    }

    [DataContract][Serializable]
    public class PrincipalItem : PrincipalBase
    {
        [DataMember]
        public string DateFormat { get; set; }
        [XmlIgnore]
        public string WorkWeekJson { get; set; }
        [DataMember]
        public string Role { get; set; }
        /// <summary>
        /// The enum-typed option members are excluded from serialization; the int-valued properties
        /// below carry their values instead, casting in both directions.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public OptionsFlags DefaultOptionFlags { get; set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public EmailNotificationOptionsEnum NotificationOptions { get; set; }
        [IgnoreDataMember]
        [XmlIgnore]
        public EmailNotificationOptionsEnum DocumentsNotificationOptions { get; set; }
        [DataMember]
        public long PrivateReminderFrom { get; set; }
        [DataMember]
        public long PublicReminderFrom { get; set; }
        [DataMember]
        public long PrivateRemiderRecipient { get; set; }
        [DataMember]
        public string Signature { get; set; }
        [DataMember]
        public bool UseNewUi { get; set; }
        [DataMember]
        public string HomePageJson { get; set; }
        [DataMember]
        public DashboardItem HomePage { get; set; }
        [DataMember]
        public List<string> Roles { get; set; }
        [DataMember]
        public List<DelegateItem> MyDelegates { get; set; }
        [DataMember]
        public List<DelegateItem> DelegatesOf { get; set; }
        [DataMember]
        public DateTime LastLoginTime { get; set; }
        [DataMember]
        public int LastFailedLoginAttempts { get; set; }
        /// <summary>
        /// The flags cross the data contract as this int, and the setter casts any int back without
        /// checking it against the defined OptionsFlags values.
        /// </summary>
        [DataMember]
        public int DefaultOptionFlagsValue
        {
            get { return (int)DefaultOptionFlags; }
            set { DefaultOptionFlags = (OptionsFlags)value; }
        }
        /// <summary>
        /// This property is excluded from the data contract but not marked XmlIgnore. XmlSerializer
        /// therefore writes the notification options in this int form, while it skips the enum
        /// property itself.
        /// </summary>
        [IgnoreDataMember]
        public int NotificationOptionsValue
        {
            get { return (int)NotificationOptions; }
            set { NotificationOptions = (EmailNotificationOptionsEnum)value; }
        }
        [IgnoreDataMember]
        public int DocumentsNotificationOptionsValue
        {
            get { return (int)DocumentsNotificationOptions; }
            set { DocumentsNotificationOptions = (EmailNotificationOptionsEnum)value; }
        }
        /// <summary>
        /// Checks against the Roles list go through HasRole, so they need the exact, case-sensitive
        /// role text to be present in Roles.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public bool CreateType
        {
            get { return HasRole("CreateType"); }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public bool UpdateType
        {
            get { return HasRole("UpdateType"); }
        }
        /// <summary>
        /// Compares the single Role string with the enum name, so a Role spelled in a different
        /// case gives false; the Roles list plays no part here.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsAdmin
        {
            get { return Role == UserRoleEnum.Administrator.ToString(); }
        }
        [IgnoreDataMember]
        public bool IsReportingAllowed
        {
            get { return HasRole("AllowReportingService"); }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsAdminConsoleAllowed
        {
            get
            {
                return Role == UserRoleEnum.Administrator.ToString()
                    || Role == UserRoleEnum.LocalAdministrator.ToString();
            }
        }
        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsDocSettingsChangeAllowed
        {
            get
            {
                return Role == UserRoleEnum.Administrator.ToString()
                    || Role == UserRoleEnum.Power.ToString();
            }
        }
        /// <summary>
        /// Three roles pass this check, against two for document settings, so a Pro user may change
        /// dispatcher settings but not document settings.
        /// </summary>
        [IgnoreDataMember]
        public bool IsDispatcherSettingsChangeAllowed
        {
            get
            {
                return Role == UserRoleEnum.Administrator.ToString()
                    || Role == UserRoleEnum.Power.ToString()
                    || Role == UserRoleEnum.Pro.ToString();
            }
        }
        /// <summary>
        /// Returns an empty string for any role other than LocalAdministrator. For a local
        /// administrator whose SubDomains is null or whitespace, such as "  ", it returns the text
        /// "Subdomains is empty". A non-blank SubDomains is returned unchanged.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public string SubDomainsLocalAdmin
        {
            get
            {
                var result = "";
                if (Role == UserRoleEnum.LocalAdministrator.ToString())
                {
                    result = SubDomains ?? "";
                    if (string.IsNullOrWhiteSpace(result))
                    {
                        result = "Subdomains is empty";
                    }
                }
                return result;
            }
        }
        /// <summary>
        /// Starts as an empty WorkWeek with no hours and a null WorkDays until SetWorkWeek replaces
        /// it.
        /// </summary>
        [DataMember]
        public WorkWeek WorkWeek { get; set; } = new WorkWeek();

        public PrincipalItem()
        {
            MyDelegates = new List<DelegateItem>();
            DelegatesOf = new List<DelegateItem>();
            Roles = new List<string>();
        }

        /// <summary>
        /// Returns false when Roles is null; otherwise returns true only if some entry equals role
        /// exactly.
        /// </summary>
        public bool HasRole(string role)
        {
            return Roles != null && Roles.Exists(r => r == role);
        }

        /// <summary>
        /// Any exception thrown while parsing is logged with the PrincipalID and swallowed, and the
        /// default week is assigned. As a result, malformed JSON ends in the same default as
        /// missing JSON.
        /// </summary>
        public void SetWorkWeek()
        {
            try
            {
                if (!string.IsNullOrEmpty(WorkWeekJson))
                {
                    WorkWeek = JSONHelper.ToObject<WorkWeek>(WorkWeekJson);
                }
                else
                {
                    WorkWeek = CreateDefaultWorkWeek();
                }
            }
            catch (Exception ex)
            {
                Log.GetLog().Error("SetWorkWeek on principal failed!! principaleID: " + PrincipalID, ex);
                WorkWeek = CreateDefaultWorkWeek();
            }
        }

        /// <summary>
        /// Builds seven WorkHours entries, each spanning "00:00" to "23:59", and sets WorkDays to
        /// the text "Sun-Thu".
        /// </summary>
        private static WorkWeek CreateDefaultWorkWeek()
        {
            var workWeek = new WorkWeek();
            workWeek.WorkDays = "Sun-Thu";
            workWeek.WorkHours = new List<WorkHours>();
            for (var day = 0; day < 7; day++)
            {
                workWeek.WorkHours.Add(new WorkHours());
            }
            return workWeek;
        }
    }
}
