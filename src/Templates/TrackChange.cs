/*
 * Reuses ABTrackChange unchanged, adding only data-contract and TypeScript export attributes.
 */
using System.Runtime.Serialization;
using SelraNia.Shared.Web.Common.Entities.TopSql;
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    [System.Serializable]
    [DataContract]
    [TsClass]
    public class TrackChange : ABTrackChange
    {
    }
}
