/*
 * Logout causes: User as zero and Idle as one.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum LogoutTypeEnum
    {
        User = 0,
        Idle = 1,
    }
}
