/*
 * Copy choices: None as zero, then items alone, or items with their sub-items.
 */
namespace SelraNia.Shared.Web.Common.Entities.Views
{
    public enum CopyItemsTypeEnum
    {
        None = 0,
        CopyItems = 1,
        CopyItemsAndSubItems = 2,
    }
}
