/*
 * Two delegate kinds, marked TsEnum so TypeLite emits them to TypeScript.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    using TypeLite;

    [TsEnum]
    public enum AllowedDelegateTypeEnum
    {
        Delegate = 0,
        Manager = 1,
    }
}
