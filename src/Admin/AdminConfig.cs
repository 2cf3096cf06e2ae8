/*
 * Carries admin-page settings on top of BaseConfig: the role and sub-domain lists, the default
 * role and client type for new users, license flags, activity monitoring and the directory data
 * columns. DefaultRole holds an enum member name as a string, starting at UserRoleEnum.Regular.
 */
using SelraNia.Shared.Web.Common.Entities.Base;
using SelraNia.Shared.Web.Common.Entities.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Admin
{
    public class AdminConfig : BaseConfig
    {
        [DataMember]
        public List<IDNameItem> Roles { get; set; } = new List<IDNameItem>();
        [DataMember]
        public string DefaultRole { get; set; }=UserRoleEnum.Regular.ToString();
        [DataMember]
        public int DefaultClientType { get; set; }=2;
        [DataMember]
        public bool IsLicenseValid { get; set; }
        [DataMember]
        public bool IsLicenseExternalForms { get; set; }
        [DataMember]
        public List<IDNameItem> SubDomains { get; set; }=new List<IDNameItem>();
        [DataMember]
        public bool MonitorUserActivity { get; set; }
        [DataMember]
        public List<string> ADDataColumns { get; set; }
    }
}
