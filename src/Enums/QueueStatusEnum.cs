/*
 * Queue job states from Failed at minus one through Done at three.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum QueueStatusEnum
    {
        Failed = -1,
        Delayed = 0,
        InQueue = 1,
        Running = 2,
        Done = 3,
    }
}
