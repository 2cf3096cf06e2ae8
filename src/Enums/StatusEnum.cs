/*
 * Item status codes: the negatives -1 to -3 name timing states, and the positives name workflow
 * states with gaps, so 1, 3 and 7 have no name.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum StatusEnum
    {
        StatusLate = -1,
        StatusCloseToDueDate = -2,
        StatusOnTime = -3,
        StatusOther = 0,
        StatusNew = 2,
        StatusInProgress = 4,
        StatusPendingApproval = 5,
        StatusRejected = 6,
        StatusClose = 8,
        StatusCanceled = 9,
        StatusFrozen = 10,
        StatusSent = 22,
    }
}
