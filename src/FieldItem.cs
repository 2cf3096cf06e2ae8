namespace SelraNia.Shared.Web.Common.Entities
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Template field with its template, data type and flags.
    /// </summary>
    [DataContract]
    public class FieldItem : IDNameItem
    {
        [DataMember]
        public long TemplateID { get; set; }

        [DataMember]
        public int DataType { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool IsPrivate { get; set; }
    }
}
