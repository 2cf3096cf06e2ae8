/*
 * Label display modes zero to two, exported to TypeScript through TsEnum.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    using TypeLite;

    [TsEnum]
    public enum ShowStatisticLabelsEnum
    {
        Hide = 0,
        Show = 1,
        InternalDisplay = 2,
    }
}
