/*
 * Data contract for the admin user grid: the listed principals, the selected role IDs and whether
 * disabled principals are shown.
 */
using SelraNia.Shared.Web.Common.Entities.Base;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Admin
{
    [DataContract]
    public class AdminData
    {
        [DataMember]
        public List<PrincipalBase> Users { get; set; }
        [DataMember]
        public List<long> RolesSelected { get; set; }
        [DataMember]
        public bool ShowDisabled { get; set; }

        /// <summary>
        /// Starts both lists empty so callers can add to them without null checks.
        /// </summary>
        public AdminData()
        {
            Users = new List<PrincipalBase>();
            RolesSelected = new List<long>();
        }
    }
}
