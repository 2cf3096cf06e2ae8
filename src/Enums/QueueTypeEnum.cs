/*
 * Queue job kinds numbered one to five.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum QueueTypeEnum
    {
        View = 1,
        SubItems = 2,
        SubItemsAutoInsertion = 3,
        BindView = 4,
        UpdateFieldInView = 5,
    }
}
