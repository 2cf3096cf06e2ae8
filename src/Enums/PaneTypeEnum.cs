/*
 * Pane kinds one to three, exported to TypeScript through TypeLite's TsEnum.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    using TypeLite;

    [TsEnum]
    public enum PaneTypeEnum
    {
        Aggregate = 1,
        Condition = 2,
        Count = 3,
    }
}
