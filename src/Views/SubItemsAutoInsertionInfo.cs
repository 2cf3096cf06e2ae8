/*
 * Bundles a view ID, a document ID and auto-insertion settings; only the two IDs carry DataMember,
 * so AutoInsertionData is left out of data-contract serialization.
 */
using System;
using System.Runtime.Serialization;
using SelraNia.Shared.Web.Common.Entities.Templates;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Views
{
    [Serializable]
    [DataContract()]
    [TsClass()]
    public class SubItemsAutoInsertionInfo
    {
        [DataMember]
        public Int64 ViewID { get; set; }

        [DataMember]
        public Int64 DocID { get; set; }

        public AutoInsertionData AutoInsertionData { get; set; }
    }
}
