/*
 * Serializable field properties in which every member is a string, Width, Height and Hide
 * included, so any numeric or flag reading of them is left to the code that uses this type.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System.Runtime.Serialization;

    [DataContract]
    [System.Serializable]
    public class ParsedFieldProperties
    {
        [DataMember]
        public string ElaborateJSON { get; set; }

        [DataMember]
        public string RangesJSON { get; set; }

        [DataMember]
        public string History { get; set; }

        [DataMember]
        public string Width { get; set; }

        [DataMember]
        public string Height { get; set; }

        [DataMember]
        public string Hide { get; set; }
    }
}
