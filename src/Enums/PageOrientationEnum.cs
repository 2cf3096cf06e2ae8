/*
 * Portrait as zero and Landscape as one; AttachmentPageOrientationEnum is the one-based form.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum PageOrientationEnum
    {
        Portrait = 0,
        Landscape = 1,
    }
}
