/*
 * Table kinds User through CustomField, numbered one to five.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum TableTypeEnum
    {
        User = 1,
        Doc = 2,
        Type = 3,
        Managers = 4,
        CustomField = 5,
    }
}
