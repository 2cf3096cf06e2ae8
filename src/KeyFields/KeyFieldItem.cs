/*
 * Carries one document's summary: subject, integer type and status, optional due date, sender and
 * recipient text with their ID strings, and a name-to-value map of extra fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.KeyFields
{
    [System.Serializable]
    [DataContract]
    public class KeyFieldItem
    {
        [DataMember]
        public long DocID { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public int DocType { get; set; }

        [DataMember]
        public string From { get; set; }

        [DataMember]
        public string TO { get; set; }

        [DataMember]
        public string FromIds { get; set; }

        [DataMember]
        public string TOIds { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }

        [DataMember]
        public Dictionary<string, string> CustomFields { get; set; }

        public KeyFieldItem()
        {
            // Starting with an empty map lets callers add custom fields right after construction
            // without a null check.
            CustomFields = new Dictionary<string, string>();
        }
    }
}
