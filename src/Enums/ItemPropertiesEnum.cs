/*
 * Item property keys numbered one to eleven with no zero, so default(ItemPropertiesEnum) matches
 * no named key.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum ItemPropertiesEnum
    {
        AllowedDelegates = 1,
        FlowType = 2,
        GridParentID = 3,
        IsDirty = 4,
        IsInArchiveDB = 5,
        IsQuickDoc = 6,
        ParentFolderID = 7,
        SplitToRecipients = 8,
        SubItemsList = 9,
        TrackedFields = 10,
        ParentGrouping = 11,
    }
}
