/*
 * Page orientation starting at one, unlike PageOrientationEnum, which starts at zero.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum AttachmentPageOrientationEnum
    {
        Vertical = 1,
        Horizontal = 2,
    }
}
