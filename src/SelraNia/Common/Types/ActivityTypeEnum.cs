/*
 * Numbers the activity kinds from 1. Add is set to 1 and each later member takes the next integer,
 * so the declaration order fixes every code.
 */
namespace SelraNia.Common.Types
{
    /// <summary>
    /// Kinds of entries in an item's activity log (LUActivities_ActivityType).
    /// </summary>
    public enum ActivityTypeEnum
    {
        Add = 1,
        /// <summary>
        /// Implicitly 2. Inserting or moving a member shifts every value after it; as written,
        /// SystemInfluencingValueChanged is 30.
        /// </summary>
        SystemForward,
        SystemStatusDone,
        SystemReject,
        SystemReopen,
        SystemValuesChanged,
        SystemAttachAdded,
        SystemAttachUpdated,
        SystemAttachDeleted,
        SystemTaskAddToParentForParent,
        SystemTaskAddToParentForSub,
        SystemTaskRemovedFromParentForParent,
        SystemTaskRemovedFromParentForSub,
        SystemMeetingAddToParentForParent,
        SystemMeetingAddToParentForSub,
        SystemMeetingRemovedFromParentForParent,
        SystemMeetingRemovedFromParentForSub,
        SystemTaskMail,
        SystemTaskFrozen,
        SystemTaskUnfrozen,
        SystemStatusCancel,
        SystemTaskCancel,
        SystemItemStarted,
        MeetingPublish,
        SystemSubitemStatusChanged,
        SystemTransfer,
        SystemVacationDueDateChanged,
        SystemMoveToArchive,
        SystemUserActivityChanged,
        SystemInfluencingValueChanged,
    }
}
