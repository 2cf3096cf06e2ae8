/*
 * Four chart kinds numbered one to four, each with a Status variant.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum ChartType
    {
        TaskFromMe = 1,
        TaskFromMeStatus = 2,
        TaskToMe = 3,
        TaskToMeStatus = 4,
    }
}
