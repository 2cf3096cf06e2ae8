/*
 * Three archive choices, None, Only and All, valued zero to two.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum ArchiveEnum
    {
        None = 0,
        Only = 1,
        All = 2,
    }
}
