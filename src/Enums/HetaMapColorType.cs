/*
 * Two coloring modes: Range as zero and ConditionalColor as one.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum HetaMapColorType
    {
        Range = 0,
        ConditionalColor = 1,
    }
}
