/*
 * Extends PrincipalItem with department, job title, extra emails, group members and manager links
 * in both directions. Read-only properties derive group status, a numeric user type and the bare
 * user name from the inherited role and login fields; they are data members but ignored by XML
 * serialization. Department and JobTitle are not data members.
 */
using SelraNia.Shared.Web.Common.Entities.Base;
using SelraNia.Shared.Web.Common.Entities.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Admin
{
    [Serializable]
    [DataContract]
    public class FullPrincipal : PrincipalItem
    {
        public string Department { get; set; }
        public string JobTitle { get; set; }
        [DataMember]
        public List<string> Emails { get; set; }
        [DataMember]
        public List<Members> Members { get; set; }
        [DataMember]
        public List<DelegateItem> MyManagers { get; set; }
        [DataMember]
        public List<DelegateItem> ManagersOf { get; set; }

        public FullPrincipal()
        {
            Emails = new List<string>();
            Members = new List<Members>();
            MyManagers = new List<DelegateItem>();
            ManagersOf = new List<DelegateItem>();
        }

        [DataMember]
        [XmlIgnore]
        public bool IsGroup
        {
            // A principal is a group when RoleID is -1 or its Role equals the Group enum name.
            get { return RoleID == -1 || Role == UserRoleEnum.Group.ToString(); }
        }

        [DataMember]
        [XmlIgnore]
        public int UserType
        {
            get
            {
                // Codes are 10 by default, 0 for a group and 40 for a NotifyOnly role; the role
                // check runs last, so a NotifyOnly group yields 40.
                int type = 10;
                if (IsGroup)
                    type = 0;
                if (Role == UserRoleEnum.NotifyOnly.ToString())
                    type = 40;
                return type;
            }
        }

        [DataMember]
        [XmlIgnore]
        public string UserName
        {
            get
            {
                return User.GetUserNameFromLoginName(LoginName);
            }
        }
    }
}
