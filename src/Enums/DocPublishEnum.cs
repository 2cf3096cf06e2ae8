/*
 * Publish states: Failed is minus one, InProcess one and Done two, and zero has no name.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum DocPublishEnum
    {
        Failed = -1,
        InProcess = 1,
        Done = 2,
    }
}
