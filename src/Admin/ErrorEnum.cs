/*
 * Named integer codes for an error result, with zero meaning NoError.
 */
namespace SelraNia.Shared.Web.Common.Entities.Admin
{
    public enum ErrorEnum
    {
        NoError = 0,
        UserExists = 1,
        MoreThenOne = 2,
    }
}
