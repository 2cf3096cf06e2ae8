/*
 * Access right levels zero to seven, with NONE as zero and viewer rights split into explicit and
 * implicit kinds.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum RightEnum
    {
        NONE = 0,
        ADMINISTRATOR = 1,
        RECIPIENT = 2,
        VIEWER = 3,
        MEETING_PARTICIPANT = 4,
        MEETING_ABSENT = 5,
        EXPLICIT_VIEWER = 6,
        IMPLICIT_VIEWER = 7,
    }
}
