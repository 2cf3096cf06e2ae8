/*
 * Holds the LicenseCount, ExistingCount and AvailableCount of one role, identified by ID and Name;
 * the constructors fill the name, ID and first two counts.
 */
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Admin
{
    [DataContract]
    public class RoleLicense
    {
        [DataMember]
        public long ID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public long LicenseCount { get; set; }
        [DataMember]
        public long ExistingCount { get; set; }
        [DataMember]
        public long AvailableCount { get; set; }

        public RoleLicense() { }
        /// <summary>
        /// Copies ID and Name from the item; all counts stay 0.
        /// </summary>
        public RoleLicense(IDNameItem idNameItem)
        {
            ID = idNameItem.ID;
            Name = idNameItem.Name;
        }
        /// <summary>
        /// The name-only forms leave ID at 0, and no constructor sets AvailableCount, so callers
        /// assign it.
        /// </summary>
        public RoleLicense(string name)
        {
            Name = name;
        }
        public RoleLicense(string name, long licenseCount)
        {
            Name = name;
            LicenseCount = licenseCount;
        }
        public RoleLicense(string name, long licenseCount, long existingCount)
        {
            Name = name;
            LicenseCount = licenseCount;
            ExistingCount = existingCount;
        }
    }
}
