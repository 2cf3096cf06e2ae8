/*
 * Serializable data-contract shape of a list definition: its ID, name, enabled flag, creator,
 * optional parent, display formats and its own lookup values.
 * FullTemplate.SetLookupValuesToFieldsAndSubTypes indexes these items by ListID and copies their
 * LookupValues onto fields mapped to the list.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class ABListItem
    {
        [DataMember]
        public Int64 ListID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool Enabled { get; set; }
        [DataMember]
        public Int64 CreatedBy { get; set; }
        [DataMember]
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// Nullable, so a list may have no parent.
        /// </summary>
        [DataMember]
        public Int64? ParentID { get; set; }
        [DataMember]
        public string Format { get; set; }
        [DataMember]
        public string Extra { get; set; }
        [DataMember]
        public string TooltipFormat { get; set; }

        [DataMember]
        public string GridFormat { get; set; }

        /// <summary>
        /// Has no initializer, so it is null until set.
        /// </summary>
        [DataMember]
        public List<LookupValue> LookupValues { get; set; }
    }
}
