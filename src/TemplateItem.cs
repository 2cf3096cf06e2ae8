/*
 * Template entry with an integer document type, an active flag, sub-template IDs and its FieldItem
 * list.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Enums;

    [DataContract]
    public class TemplateItem : IDNameItem
    {
        [DataMember]
        public int DocType { get; set; }

        [DataMember]
        public List<long> SubTemplateIDs { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public List<FieldItem> FieldItems { get; set; }

        /// <summary>
        /// Both lists start empty, so sub-template IDs and fields can be added without null checks.
        /// </summary>
        public TemplateItem()
        {
            this.SubTemplateIDs = new List<long>();
            this.FieldItems = new List<FieldItem>();
        }
    }
}
