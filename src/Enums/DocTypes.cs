/*
 * Document type choices, with All as zero before Tasks and Meetings.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum DocTypes
    {
        All = 0,
        Tasks = 1,
        Meetings = 2,
    }
}
