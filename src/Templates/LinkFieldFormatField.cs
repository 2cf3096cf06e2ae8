/*
 * Data contract for a link field's settings: an integer type code, a format string and
 * LinkFieldsLed text.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System.Runtime.Serialization;

    [DataContract]
    public class LinkFieldFormatField
    {
        [DataMember]
        public int LinkFieldType { get; set; }
        [DataMember]
        public string LinkFieldFormat { get; set; }
        [DataMember]
        public string LinkFieldsLed { get; set; }
    }
}
