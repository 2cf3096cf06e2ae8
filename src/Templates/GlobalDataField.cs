/*
 * Data contract holding two string arrays, Down and Up, each null until set.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System.Runtime.Serialization;

    [DataContract]
    public class GlobalDataField
    {
        [DataMember]
        public string[] Down { get; set; }
        [DataMember]
        public string[] Up { get; set; }
    }
}
