/*
 * Tile payload with an ID, an integer type and a LightItem list. The empty constructor leaves
 * Items null, so callers must assign the list before adding entries.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using SelraNia.Common;
    using SelraNia.Shared.Web.Common.Entities.Enums;
    using SelraNia.Shared.Web.Common.Helpers;
    using TypeLite;

    [Serializable]
    [DataContract]
    [TsClass]
    public class TileData
    {
        [DataMember]
        public long ID { get; set; }

        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public List<LightItem> Items { get; set; }

        public TileData()
        {
        }
    }
}
