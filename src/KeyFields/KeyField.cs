/*
 * Names one field of one document by pairing a DocID and a FieldID with the field's Name, all
 * exchanged as data members.
 */
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.KeyFields
{
    [System.Serializable]
    [DataContract]
    public class KeyField
    {
        [DataMember]
        public long DocID { get; set; }

        [DataMember]
        public long FieldID { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
