/*
 * Defines license contracts: LicenseItem holds validity flags, dates, allowed domains, per-role
 * counts, add-ins and nested sub-licenses, and EmailItem is a plain email holder used by User.
 * IsPeriodValid is computed from the dates against local time unless the license is for a
 * sub-domain.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Admin
{
    public class EmailItem
    {
        public string Email { get; set; }

        public EmailItem() { }
        public EmailItem(string email)
        {
            Email = email;
        }
    }

    [DataContract]
    public class LicenseItem
    {
        [DataMember]
        public bool IsValid { get; set; }

        [DataMember]
        public bool IsPeriodValid
        {
            get
            {
                // Sub-domain licenses skip the date check and always count as in period.
                if (IsSubDomain)
                    return true;

                // Both bounds are exclusive and compared with local time; with the default
                // MinValue dates a new non-sub-domain license is out of period.
                DateTime now = DateTime.Now; return ValidFrom < now && ValidTill > now;
            }
        }
        [DataMember]
        public DateTime ValidFrom { get; set; }
        [DataMember]
        public DateTime ValidTill { get; set; }
        [DataMember]
        public List<string> EmailDomains { get; set; }
        [DataMember]
        public List<string> Domains { get; set; }
        [DataMember]
        public List<RoleLicense> Roles { get; set; }
        [DataMember]
        public List<NameValue> Addins { get; set; }
        [DataMember]
        public bool IsSubDomain { get; set; }
        [DataMember]
        public List<LicenseItem> SubLicenses { get; set; }
        [DataMember]
        public long SubDomainID { get; set; }
        [DataMember]
        public string DomainName { get; set; }
        /// <summary>
        /// Dates default to MinValue and Roles, Addins and SubLicenses to empty lists; EmailDomains
        /// and Domains are not set here.
        /// </summary>
        public LicenseItem()
        {
            ValidFrom = DateTime.MinValue;
            ValidTill = DateTime.MinValue;
            Roles = new List<RoleLicense>();
            Addins = new List<NameValue>();
            SubLicenses = new List<LicenseItem>();
            IsSubDomain = false;
        }
    }
}
