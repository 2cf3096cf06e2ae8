/*
 * Names aggregate operations as integers one to six, with zero meaning None.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum AggregateTypeEnum
    {
        None = 0,
        TotalCount = 1,
        Sum = 2,
        Average = 3,
        Min = 4,
        Max = 5,
        ValuesCount = 6,
    }
}
