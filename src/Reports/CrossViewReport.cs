/*
 * Describes a report spanning several views: its ID and name, the view IDs, the connecting field
 * IDs, two column positions, an OnlyOriginal flag and a Url, all exported to TypeScript.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TypeLite;
using SelraNia.Shared.Web.Common.Entities.TopSql;

namespace SelraNia.Shared.Web.Common.Entities.Reports
{
    [DataContract]
    [TsClass]
    public class CrossViewReport
    {
        [DataMember]
        public long ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public List<long> ViewIDs { get; set; }

        [DataMember]
        public List<long> ConnectingFieldIDs { get; set; }

        /// <summary>
        /// Both positions start at -1 rather than 0 when the object is built in code.
        /// </summary>
        [DataMember]
        public int ParentColumnPosition { get; set; } = -1;

        [DataMember]
        public int ChildColumnPosition { get; set; } = -1;

        [DataMember]
        public bool OnlyOriginal { get; set; } = false;

        [DataMember]
        public string Url { get; set; } = string.Empty;
    }
}
