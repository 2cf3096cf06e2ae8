/*
 * Two lock kinds: LookupLock as zero and QueueLock as one.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum LockTypeEnum
    {
        LookupLock = 0,
        QueueLock = 1,
    }
}
