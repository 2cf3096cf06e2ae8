/*
 * Transfer scope choices, with Complete as zero, then View, Dates and DocIDs.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum TransferTypeEnum
    {
        Complete = 0,
        View = 1,
        Dates = 2,
        DocIDs = 3,
    }
}
