/*
 * Bundles a list of ABInfluencingTable records with a list of IDValue entries as one payload;
 * TsClass marks it for TypeLite's TypeScript generation.
 */
using SelraNia.Shared.Web.Common.Entities.TopSql;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TypeLite;
using SelraNia.Common.Entities;

namespace SelraNia.Shared.Web.Common.Entities.InfluencingTables
{
    [Serializable]
    [TsClass]
    public class InfluencingTables
    {
        [DataMember]
        public List<ABInfluencingTable> Tables { get; set; }

        [DataMember]
        public List<IDValue> TablesColumns { get; set; }
    }
}
