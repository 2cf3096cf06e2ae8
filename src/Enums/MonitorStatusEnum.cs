/*
 * Monitor states Online, Offline and Break, numbered one to three.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum MonitorStatusEnum
    {
        Online = 1,
        Offline = 2,
        Break = 3,
    }
}
