/*
 * Two default kinds, View and Statistic, numbered from one.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum DefaultTypeEnum
    {
        View = 1,
        Statistic = 2,
    }
}
