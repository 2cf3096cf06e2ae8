/*
 * TemplateAttachment subtype that adds a string Interface member, serialized as a data contract.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class NotificationAttachment : TemplateAttachment
    {
        [DataMember]
        public String Interface { get; set; }
    }
}
