/*
 * Import job kinds numbered zero to five, from external users through to lookup values.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum ImportUserTypeEnum
    {
        ImportExternalUsers = 0,
        ImportHierarchy = 1,
        ImportDelegates = 2,
        ImportVacations = 3,
        ImportPermissions = 4,
        ImportLookupValues = 5,
    }
}
