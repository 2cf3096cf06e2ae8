/*
 * Groups KeyFieldItem rows with KeyField entries so both travel together in one payload.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities.KeyFields
{
    [System.Serializable]
    [DataContract]
    public class KeyFieldsContainer
    {
        [DataMember]
        public List<KeyFieldItem> Items { get; set; }

        [DataMember]
        public List<KeyField> KeyFields { get; set; }

        public KeyFieldsContainer()
        {
            // Both lists start empty so callers can append to them without null checks.
            Items = new List<KeyFieldItem>();
            KeyFields = new List<KeyField>();
        }
    }
}
