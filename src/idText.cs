/*
 * idText is an id and text string pair, serialized under these lowercase member names.
 */
using System.Runtime.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    [DataContract]
    public class idText
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string text { get; set; }
    }
}
