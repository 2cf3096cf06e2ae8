/*
 * Statistic property keys zero to six, marked TsEnum so TypeLite writes them to TypeScript.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    using TypeLite;

    [TsEnum]
    public enum StatisticPropertiesEnum
    {
        HeatMap = 0,
        AxisY2Field = 1,
        LeadField = 2,
        SubItemSeries = 3,
        LineType = 4,
        PeriodCondition = 5,
        Ranges = 6,
    }
}
