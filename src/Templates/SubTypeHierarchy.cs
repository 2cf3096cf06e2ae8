/*
 * Recursive tree node pairing one ABTemplateSubType with a list of child nodes of this same type;
 * that list is null until assigned.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using ABTemplateSubType = Entities.TopSql.ABTemplateSubType;

    using System.Collections.Generic;
    using System.Runtime.Serialization;

    public class SubTypeHierarchy
    {
        [DataMember]
        public ABTemplateSubType ParentSubType { get; set; }
        [DataMember]
        public List<SubTypeHierarchy> ChildSubTypes { get; set; }
    }
}
