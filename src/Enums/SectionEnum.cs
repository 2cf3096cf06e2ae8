/*
 * Section kinds PermissionGranted, Private and Public, numbered from one.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum SectionEnum
    {
        PermissionGranted = 1,
        Private = 2,
        Public = 3,
    }
}
