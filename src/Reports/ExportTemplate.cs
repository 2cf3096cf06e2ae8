/*
 * Describes one export template attached to a view: view and attachment IDs, a name, a URL, the
 * attachment type, the file content as raw bytes and an Interface string.
 */
using System;
using System.Runtime.Serialization;
using SelraNia.Common.Types;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Reports
{
    [Serializable]
    [DataContract]
    [TsClass]
    public class ExportTemplate
    {
        [DataMember]
        public long ViewID { get; set; }

        [DataMember]
        public long AttachID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public AttachmentTypeEnum AttachType { get; set; }

        [DataMember]
        public byte[] BinaryData { get; set; }

        [DataMember]
        public string Interface { get; set; }
    }

}
