/*
 * Two display targets, Dashboard and Dispatcher, numbered from one.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum DisplayEnum
    {
        Dashboard = 1,
        Dispatcher = 2,
    }
}
