/*
 * Two serializable rows of stored field data, each tied to a document, field and principal.
 * RawFieldKeyValue pairs a nullable numeric Key with a string Value; RawFieldValue spreads the
 * value over nullable integer, float, date and string members alongside a DataType code, extra
 * text, a manual-calculation flag and a properties JSON string.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class RawFieldKeyValue
    {
        [DataMember]
        public Int64 DocID { get; set; }
        [DataMember]
        public Int64 PrincipalID { get; set; }
        [DataMember]
        public Int64 FieldID { get; set; }
        /// <summary>
        /// Nullable, so a row can carry a value without a key.
        /// </summary>
        [DataMember]
        public Int64? Key { get; set; }
        [DataMember]
        public string Value { get; set; }
    }

    [Serializable]
    [DataContract]
    public class RawFieldValue
    {
        [DataMember]
        public Int64 DocID { get; set; }
        [DataMember]
        public Int64 FieldID { get; set; }
        [DataMember]
        public Int64 PrincipalID { get; set; }
        /// <summary>
        /// Each typed value member is nullable, so a row can leave any of them empty.
        /// </summary>
        [DataMember]
        public Int64? IntValue { get; set; }
        [DataMember]
        public double? FloatValue { get; set; }
        [DataMember]
        public DateTime? DateValue { get; set; }
        [DataMember]
        public string StringValue { get; set; }
        [DataMember]
        public string Extra { get; set; }
        [DataMember]
        public bool IsManualCalc { get; set; }
        [DataMember]
        public string PrincipalName { get; set; }
        [DataMember]
        public int DataType { get; set; }
        [DataMember]
        public string PropertiesJSON { get; set; }
    }
}
