/*
 * Labels for one field of one template: an ID, the template and field IDs, a name, and a
 * string-keyed Labels dictionary that is null until assigned.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TypeLite;

    [Serializable]
    [DataContract]
    [TsClass()]
    public class FieldsLabels
    {
        public long ID { get; set; }
        public long TemplateID { get; set; }
        public long FieldID { get; set; }
        public string Name { get; set; }
        public Dictionary<string, string> Labels { get; set; }

    }
}
