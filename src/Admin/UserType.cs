/*
 * Named user kinds with spaced values zero, 10, 40 and 60.
 */
namespace SelraNia.Shared.Web.Common.Entities.Admin
{
    public enum UserType
    {
        Group = 0,
        RegularUser = 10,
        NotifyOnly = 40,
        Disabled = 60,
    }
}
