/*
 * One usage row for a principal and delegate pair. It gives each side's sub-domain, department,
 * name and role, plus the principal's email. It also counts meetings, created tasks, received
 * meetings, received tasks and activities.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    public class UsageSystemPerUserItem
    {
        public string PrincipalSubDomain { get; set; }
        public string PrincipalDepartment { get; set; }
        public string PrincipalName { get; set; }

        public string PrincipalRole { get; set; }
        public string PrincipalEmail { get; set; }

        public string DelegateSubDomain { get; set; }
        public string DelegateDepartment { get; set; }
        public string DelegateName { get; set; }
        public string DelegateRole { get; set; }

        public int Meetings { get; set; }
        public int CreatedTasks { get; set; }

        public int RecievedMeetings { get; set; }
        public int RecievedTasks { get; set; }

        public int Activities { get; set; }
    }

}
