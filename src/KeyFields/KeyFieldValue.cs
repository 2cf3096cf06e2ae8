/*
 * Holds the value of one field in one document, keyed by DocID and FieldID, with the field's Name,
 * an integer DataType and the value itself kept as a string.
 */
using System;
using System.Runtime.Serialization;
using SelraNia.Shared.Web.Common.Entities.Templates;

namespace SelraNia.Shared.Web.Common.Entities.KeyFields
{
    [System.Serializable]
    [DataContract]
    public class KeyFieldValue
    {
        [DataMember]
        public long DocID { get; set; }

        [DataMember]
        public long FieldID { get; set; }

        [DataMember]
        public int DataType { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
