/*
 * Represents a user or group for the admin grid, built from a FullPrincipal, a user creation
 * request or an Active Directory entry. Emails live in a list plus a dictionary keyed by lowercase
 * address, so AddEmail drops duplicates that differ only in case. All constructors except
 * User(long) chain to the parameterless one, which creates these collections. The directory
 * constructor resolves the NetBIOS domain through GetNetbiosNameFromDN, which builds on
 * GetDomainFromDN and LDAP filter escaping, and static helpers split login names for reuse by
 * FullPrincipal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.DirectoryServices;
using SelraNia.Common.Types;
using SelraNia.Shared.Web.Common.Entities.Admin;

namespace SelraNia.Shared.Web.Common.Entities.Admin
{
    [Serializable]
    public class User
    {
        public string NativeGuid { get; set; }
        public long PrincipalID { get; set; }
        public string DisplayName { get; set; }
        public string Department { get; set; }
        public string DomainName { get; set; }
        public string UserName { get; set; }
        public string LoginName { get; set; }
        public string Password { get; set; }
        public string JobTitle { get; set; }
        public string SubDomains { get; set; }
        public long SubDomainID { get; set; }
        public bool IsGroup { get; set; }
        public UserType Type { get; set; }
        public string Role { get; set; }
        public bool IsDisabled { get; set; }
        public bool IsExternal { get; set; }
        public bool IsVirtual { get; set; }
        public bool IsNT { get; set; }
        public bool NeedUpdateLoginInfo { get; set; }
        public ClientType ClientType { get; set; }
        private List<EmailItem> emails { get; set; }
        /// <summary>
        /// Assigning Emails appends each item through AddEmail instead of replacing the list, so
        /// existing addresses stay and case-insensitive duplicates are skipped.
        /// </summary>
        public List<EmailItem> Emails { get { return emails; } set { AddEmail(value); } }
        /// <summary>
        /// Maps each lowercased address to its EmailItem; AddEmail uses it for the duplicate check
        /// and keeps it in step with the emails list.
        /// </summary>
        private Dictionary<string, EmailItem> EmailsDic { get; set; }
        public List<User> Members { get; set; }
        public ErrorEnum ErrorEnum { get; set; }
        public string ADData { get; set; }
        /// <summary>
        /// Sets the defaults of Web client, no error, no password and SubDomainID -1, and creates
        /// the email list, email dictionary and member list that AddEmail and the chained
        /// constructors rely on.
        /// </summary>
        public User()
        {
            emails = new List<EmailItem>();
            EmailsDic = new Dictionary<string, EmailItem>();
            Members = new List<User>();
            ClientType = ClientType.Web;
            ErrorEnum = ErrorEnum.NoError;
            Password = null;
            SubDomainID=-1;
        }
        /// <summary>
        /// Builds an ID-only reference, as used for group members; it does not chain to the
        /// parameterless constructor, so only the emails list is created and IsNT is set true.
        /// </summary>
        public User(long principalID)
        {
            PrincipalID = principalID;
            emails = new List<EmailItem>();
            PrincipalID = principalID;
            IsNT=true;
        }
        /// <summary>
        /// Adds a full principal to a list of admin users
        /// </summary>
        /// <param name="principal">The principal to convert for the Admin grid</param>
        public User(FullPrincipal principal)
            : this()
        {
            PrincipalID = principal.PrincipalID;
            DisplayName = principal.PrincipalName;
            JobTitle = principal.JobTitle;
            Department = principal.Department;
            SubDomains = principal.SubDomains;
            // The single Email is added first so it becomes Emails[0], which ToString shows; the
            // same address in principal.Emails is then skipped as a duplicate.
            AddEmail(principal.Email);
            AddEmail(principal.Emails);
            LoginName = principal.LoginName;
            UserName = GetUserNameFromLoginName(principal.LoginName);
            // Group status here comes from RoleID == -1 alone; the role name is not consulted.
            IsGroup = principal.RoleID == -1;
            IsDisabled = principal.IsDisabled;
            IsExternal = principal.IsExternal;
            // Any principal not flagged IsWeb is treated as a Rich client.
            ClientType = principal.IsWeb ? ClientType.Web : ClientType.Rich;
            IsNT = principal.IsNT;
            // Members become ID-only User objects; their names and emails are not copied.
            Members = principal.Members.ConvertAll<User>(i => new User(i.ID));
            Role = principal.Role;
            // Runs after Role, IsDisabled and IsGroup are set, since GetUserType reads all three.
            Type = GetUserType();
            SubDomainID = principal.SubDomainID;
            IsVirtual = principal.IsVirtual;
            ADData = principal.AdData;
        }

        public User(CreateUserStruct userDetails) : this()
        {
            // The requested user name fills DisplayName, LoginName and UserName alike, with no
            // domain prefix.
            DisplayName = userDetails.UserName;
            JobTitle = userDetails.JobTitle;
            AddEmail(userDetails.Emails.ToList());
            LoginName = userDetails.UserName;
            UserName = userDetails.UserName;
            IsGroup = false;
            IsDisabled = false;
            IsExternal = false;
            IsVirtual = false;
            // Any client value other than Rich falls back to Web.
            ClientType = userDetails.UserClient == ClientType.Rich ? ClientType.Rich : ClientType.Web;
            IsNT = false;
            // Any requested type other than RegularUser becomes NotifyOnly.
            Type = userDetails.UserType == UserTypesEnum.RegularUser ? UserType.RegularUser : UserType.NotifyOnly;
        }

        /// <summary>
        /// Checks run in order and later ones win: a NotifyOnly role is overridden by disabled, or
        /// otherwise by group. Example: Role NotifyOnly, IsDisabled false and IsGroup true gives
        /// Group, and with IsDisabled true it gives Disabled.
        /// </summary>
        public UserType GetUserType()
        {
            UserType type = UserType.RegularUser;
            if (Role == "NotifyOnly")
                type = UserType.NotifyOnly;
            if (IsDisabled)
                type = UserType.Disabled;
            else
                if (IsGroup)
                type = UserType.Group;
            return type;
        }
        /// <summary>
        /// Reads a directory entry into a user; the display name, department and sub-domain
        /// attributes default to cn, department and company but can be swapped per call.
        /// PrincipalID is set to -1, the same default PrincipalBase uses.
        /// </summary>
        public User(DirectoryEntry de,string DisplayNameField="cn",string departmentField="department",string subDomainsField="company") : this()
        {
                PrincipalID = -1;
                NativeGuid = de.NativeGuid;
                string userName = de.Properties["sAMAccountName"].Value as string;
                // Resolving the NetBIOS name makes further directory queries; if none is found,
                // DomainName is null and LoginName starts with a bare backslash, because
                // concatenating null adds nothing.
                string domainName = GetNetbiosNameFromDN(de.Properties["distinguishedName"].Value as string);
                DomainName = domainName;
                UserName = userName;
                LoginName = domainName + @"\" + userName;
                DisplayName = de.Properties[DisplayNameField].Value as string;
                string mail = de.Properties["mail"].Value as string;
                AddEmail(mail);
                // Proxy addresses with an smtp: prefix in any case are added with the five prefix
                // characters removed, e.g. SMTP:abc gives abc; AddEmail skips any already taken
                // from mail.
                foreach (string proxy in de.Properties["proxyaddresses"])
                {
                    if (proxy.StartsWith("smtp:", StringComparison.CurrentCultureIgnoreCase))
                    {
                        string email = proxy.Remove(0, 5);
                        AddEmail(email);
                    }
                }

                Department = de.Properties[departmentField].Value as string;
                SubDomains = de.Properties[subDomainsField].Value as string;
                JobTitle = de.Properties["title"].Value as string;
                // Only the exact, case-sensitive schema class name group marks a group.
                IsGroup = de.SchemaClassName.Equals("group");
                IsDisabled = IsEntryDisabled(de);
                // Groups still get RegularUser here unless disabled, because GetUserType is not
                // used.
                Type = IsDisabled ? UserType.Disabled : UserType.RegularUser;
                IsNT=true;
        }
        /// <summary>
        /// Adds each item in order through AddEmail(string), so the first spelling of an address
        /// wins.
        /// </summary>
        public void AddEmail(List<EmailItem> emails)
        {
            emails.ForEach(i => AddEmail(i));
        }
        public bool AddEmail(EmailItem email)
        {
            return AddEmail(email.Email);
        }
        /// <summary>
        /// Same as the EmailItem overload: items are added in order and the first spelling wins.
        /// </summary>
        public void AddEmail(List<string> emails)
        {
            emails.ForEach(i => AddEmail(i));
        }
        /// <summary>
        /// Email adds an email to the list and emailsDic
        /// </summary>
        /// <param name="email">The email to add</param>
        public bool AddEmail(string email)
        {
            bool result = false;
            // Null or empty input is ignored and returns false; the lowercased address is the
            // duplicate key while the list keeps the original casing, so after adding Abc a later
            // ABC returns false.
            if (!string.IsNullOrEmpty(email))
                if (!EmailsDic.ContainsKey(email.ToLower()))
                {
                    EmailItem mail = new EmailItem(email);
                    emails.Add(mail);
                    EmailsDic.Add(email.ToLower(), mail);
                    result = true;
                }
            return result;
        }
        /// <summary>
        /// Returns the components from the first one starting with DC= (case-sensitive) to the end.
        /// Example: CN=u1,OU=Staff,DC=example,DC=com gives DC=example,DC=com; with no DC= component
        /// the loop stops at the array length and the result is empty.
        /// </summary>
        public static string GetDomainFromDN(string path)
        {
            string[] partsArray = path.Split(new char[] { ',' });
            int i = 0;
            for (; i < partsArray.Length; i++)
            {
                if (partsArray[i].StartsWith("DC="))
                    break;
            }
            return String.Join(",", partsArray, i, partsArray.Length - i);
        }

        /// <summary>
        /// Binds to RootDSE to find the configuration naming context, searches its Partitions
        /// container for the crossRef whose nCName equals the domain DN, and returns that object's
        /// nETBIOSName; returns null when no crossRef matches.
        /// </summary>
        public string GetNetbiosNameFromDN(string objectDN)
        {
            string domainDistinguishedName = GetDomainFromDN(objectDN);
            using (DirectoryEntry rootDSE = new DirectoryEntry("LDAP://RootDSE"))
            {
                string configurationContainer = "LDAP://CN=Partitions," + rootDSE.Properties["configurationNamingContext"].Value;
                if (!string.IsNullOrEmpty(configurationContainer))
                {
                    using (DirectoryEntry configurationEntry = new DirectoryEntry(configurationContainer))
                    {
                        // The DN is escaped before going into the filter, since characters such as
                        // parentheses would otherwise be read as filter syntax.
                        string findPartitionFilter = "(&(objectClass=crossRef)(nCName=" + EscapeLdapFilterValue(domainDistinguishedName) + "))";
                        DirectorySearcher searcher = new DirectorySearcher(configurationEntry, findPartitionFilter);
                        SearchResult partitionResult = searcher.FindOne();
                        if (partitionResult != null)
                        {
                            using (DirectoryEntry domainPartition = partitionResult.GetDirectoryEntry())
                            {
                                return domainPartition.Properties["nETBIOSName"].Value as string;
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Replaces backslash, asterisk, parentheses and NUL with a backslash and their two-digit
        /// hex code and leaves other characters as they are, e.g. a(b)* becomes a\28b\29\2a; null
        /// or empty input is returned unchanged.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            StringBuilder escaped = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': escaped.Append(@"\5c"); break;
                    case '*': escaped.Append(@"\2a"); break;
                    case '(': escaped.Append(@"\28"); break;
                    case ')': escaped.Append(@"\29"); break;
                    case '\0': escaped.Append(@"\00"); break;
                    default: escaped.Append(c); break;
                }
            }
            return escaped.ToString();
        }
        /// <summary>
        /// Counts the account as disabled when bit value 2 of userAccountControl is set, e.g. 514
        /// &amp; 2 = 2 is disabled while 512 &amp; 2 = 0 is not; a missing or non-int value counts
        /// as enabled.
        /// </summary>
        private bool IsEntryDisabled(DirectoryEntry entry)
        {
            bool result = false;
            PropertyValueCollection userAccountControl = entry.Properties["userAccountControl"];
            if (userAccountControl.Value != null)
            {
                if (userAccountControl.Value is int)
                {
                    int flag = (int)userAccountControl.Value;
                    result = (flag & 2) == 2;
                }
            }
            return result;
        }
        public static string GetUserNameFromLoginName(string loginName)
        {
            string result = loginName;
            if (!string.IsNullOrWhiteSpace(loginName))
            {
                string[] values = loginName.Split(new string[] { "\\" }, StringSplitOptions.None);
                if (values.Length > 1)
                    result = values[1];
            }
            return result;
        }
        /// <summary>
        /// Shows the first email followed by the display name, or by ID and PrincipalID when
        /// DisplayName is null, e.g. x (ID: 5); a user with no emails prints Invalid user.
        /// </summary>
        public override string ToString()
        {
            if (Emails.Count == 0) return "Invalid user";
            else return string.Format("{0} ({1})",Emails[0].Email, DisplayName ?? ("ID: " + PrincipalID));
        }
    }
}
