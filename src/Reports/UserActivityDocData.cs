/*
 * Carries per-document data for activity reporting: DocID, subject, template ID, and start and due
 * dates, both non-nullable so each always holds a DateTime.
 */
using System;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.Reports
{
    [DataContract]
    public class UserActivityDocData
    {
        [DataMember]
        public long DocID { get; set; }

        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime DueDate { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public long TemplateID { get; set; }
    }
}
