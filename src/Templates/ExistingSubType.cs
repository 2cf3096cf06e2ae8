/*
 * Serializable record linking a table and template to an already existing template and view, with
 * the table's name and a Duplicate flag; FullTemplate keeps a list of these in ExistingSubTypes.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class ExistingSubType
    {
        [DataMember]
        public long TableID { get; set; }
        [DataMember]
        public long TemplateID { get; set; }
        [DataMember]
        public long ExistingTemplateID { get; set; }
        [DataMember]
        public long ViewID { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public bool Duplicate { get; set; }
    }
}
