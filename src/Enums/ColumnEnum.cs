/*
 * Two column choices: Me as zero and Parent as one.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum ColumnEnum
    {
        Me = 0,
        Parent = 1,
    }
}
