/*
 * Two data contracts, both marked for TypeScript generation, for a default range identified by a
 * string ID: one with float bounds, one with DateTime bounds.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Runtime.Serialization;
    using TypeLite;

    [Serializable]
    [DataContract]
    [TsClass()]
    public class FieldDefaultRange
    {
        [DataMember]
        public string ID { get; set; }
        /// <summary>
        /// Single-precision float, so bounds needing more than about seven significant digits lose
        /// precision.
        /// </summary>
        [DataMember]
        public float Lower { get; set; }
        [DataMember]
        public float Upper { get; set; }
    }

    [Serializable]
    [DataContract]
    [TsClass()]
    public class DateFieldDefaultRange
    {
        [DataMember]
        public string ID { get; set; }
        [DataMember]
        public DateTime Lower { get; set; }
        [DataMember]
        public DateTime Upper { get; set; }
    }
}
