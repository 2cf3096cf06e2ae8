/*
 * Three levels, No, Date and DateTime, valued zero to two.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum IsDateTimeEnum
    {
        No = 0,
        Date = 1,
        DateTime = 2,
    }
}
