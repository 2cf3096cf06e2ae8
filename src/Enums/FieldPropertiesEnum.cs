/*
 * Field property keys zero to five, exported to TypeScript by TypeLite through TsEnum.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    using TypeLite;

    [TsEnum]
    public enum FieldPropertiesEnum
    {
        Elaborate = 0,
        Ranges = 1,
        History = 2,
        Height = 3,
        Width = 4,
        Hide = 5,
    }
}
