/*
 * Holds one string value plus a border flag; the one-argument constructor leaves HasBorderEnd
 * false, while the two-argument one sets it.
 */
using TypeLite;

namespace SelraNia.Shared.Web.Common.Entities.Reports
{
    public class ItemForOldExcelLogic
    {
        public string Value { get; set; }
        public bool HasBorderEnd { get; set; } = false;

        public ItemForOldExcelLogic(string value)
        {
            Value = value;
        }

        public ItemForOldExcelLogic(string value, bool hasBorderEnd)
        {
            Value = value;
            HasBorderEnd = hasBorderEnd;
        }
    }
}
