/*
 * Name and integer status for one document. DocID is written by data contract serialization but
 * skipped by XmlSerializer.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class UserStatus
    {
        [DataMember]
        [XmlIgnore]
        public long DocID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Status { get; set; }
    }
}
