/*
 * Approval settings whose initializers default to not allowed, a subtask ID of 0 and a date field
 * ID of -1.
 */
namespace SelraNia.Shared.Web.Common.Entities.Templates
{
    public class ApprovalProcess
    {
        public bool ApprovalProcessAllowed
        {
            get;
            set;
        } = false;
        public long ApprovalSubTaskID
        {
            get;
            set;
        } = 0;
        public long ApprovalDateFieldID
        {
            get;
            set;
        } = -1;
    }
}
