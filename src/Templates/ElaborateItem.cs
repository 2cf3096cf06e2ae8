/*
 * Named set of conditions with an active flag, serialized as a data contract; Conditions holds
 * ConditionBase entries and is null until assigned.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using SelraNia.Shared.Web.Common.Entities.Views;

    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    [System.Serializable]
    public class ElaborateItem  
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public bool Active { get; set; }
        [DataMember]
        public List<ConditionBase> Conditions { get; set; }
    }

}
