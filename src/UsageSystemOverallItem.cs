/*
 * One year-and-month row of meeting, task and activity counts for system-wide usage.
 */
namespace SelraNia.Shared.Web.Common.Entities
{
    public class UsageSystemOverallItem
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int Meetings { get; set; }
        public int Tasks { get; set; }
        public int Activities { get; set; }
    }

}
