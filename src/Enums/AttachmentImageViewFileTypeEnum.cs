/*
 * Two file kinds for an attachment image view: Image or Text.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum AttachmentImageViewFileTypeEnum
    {
        Image = 0,
        Text = 1,
    }
}
