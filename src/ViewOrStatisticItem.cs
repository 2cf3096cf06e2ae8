/*
 * Adds a type code and a solutions-only flag to the IDNameItem base.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    public class ViewOrStatisticItem : IDNameItem
    {
        public int Type { get; set; }
        public bool IsSolutionsOnly { get; set; }
    }
}
