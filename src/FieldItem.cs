namespace SelraNia.Shared.Web.Common.Entities
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Template field; its extra properties carry no DataMember, so data contract serialization
    /// omits them.
    /// </summary>
    [DataContract]
    public class FieldItem : IDNameItem
    {
        public long TemplateID { get; set; }

        public int DataType { get; set; }

        public bool IsActive { get; set; }

        public bool IsPrivate { get; set; }
    }
}
