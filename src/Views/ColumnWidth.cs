/*
 * Stored width for one grid column, identified by field ID, name and ColumnEnum type, and exposed
 * as a data contract and TypeScript class.
 */
namespace SelraNia.Shared.Web.Common.Entities.Views
{
    using System;
    using System.Runtime.Serialization;
    using SelraNia.Shared.Web.Common.Entities.Enums;
    using TypeLite;

    [Serializable]
    [DataContract]
    [TsClass]
    public class ColumnWidth
    {
        [DataMember]
        public long FieldID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long Width { get; set; }

        [DataMember]
        public ColumnEnum Type { get; set; }

    }
}
