/*
 * Abstract data contract for a custom tab tied to a template and a system tab, with name, active
 * flag, language and sort order; only subclasses can be instantiated.
 */
namespace SelraNia.Shared.Web.Common.Entities.Views
{
    using System;
    using System.Runtime.Serialization;
    using TypeLite;

    [Serializable]
    [DataContract]
    public abstract class ABCustomTabs
    {
        [DataMember]
        public long TabID { get; set; }

        [DataMember]
        public long TemplateID { get; set; }

        [DataMember]
        public long SystemTabID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool Active { get; set; }

        [DataMember]
        public string Lang { get; set; }

        [DataMember]
        public int SortOrder { get; set; }
    }
}
