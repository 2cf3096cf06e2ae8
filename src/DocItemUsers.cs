/*
 * DocItemUsers records one principal's entry on a document: its access right, a status string and
 * its date, an optional sort index and a folder ID.
 */
using SelraNia.Common.Types;
using SelraNia.Shared.Web.Common.Entities.Enums;
using System;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    [DataContract]
    public class DocItemUsers
    {
        [DataMember]
        public Int64 DocID { get; set; }
        [DataMember]
        public Int64 PrincipalID { get; set; }
        [DataMember]
        public RightEnum AccessRight { get; set; }
        [DataMember]
        public string UserStatus { get; set; }
        /// <summary>
        /// Nullable, so an entry can have no sort position.
        /// </summary>
        [DataMember]
        public Int64? SortIndex { get; set; }
        [DataMember]
        public DateTime StatusDate { get; set; }
        [DataMember]
        public Int64 FolderID { get; set; }

    }
}
