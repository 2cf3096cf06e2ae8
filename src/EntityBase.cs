/*
 * EntityBase carries cache metadata: stored time, lifetime in minutes and a no-clone flag. All
 * three are excluded from XML serialization.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SelraNia.Shared.Web.Common.Entities
{
    [Serializable]
    [DataContract]
    public class EntityBase
    {
        [XmlIgnore]
        public DateTime CacheDateTime { get; set; }
        [XmlIgnore]
        public int MinutesToCache { get; set; }
        [XmlIgnore]
        public bool IsNoClone { get; set; } = false;
    }
}
