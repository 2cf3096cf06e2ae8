/*
 * The same names and values as QueueStatusEnum, for transfer queue jobs.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum TransferQueueStatusEnum
    {
        Failed = -1,
        Delayed = 0,
        InQueue = 1,
        Running = 2,
        Done = 3,
    }
}
