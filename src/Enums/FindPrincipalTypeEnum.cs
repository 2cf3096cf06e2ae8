/*
 * Principal search scope zero to two, exported to TypeScript through TsEnum.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    using TypeLite;

    [TsEnum]
    public enum FindPrincipalTypeEnum
    {
        All = 0,
        Users = 1,
        UsersAndGroups = 2,
    }
}
