/*
 * Report kinds: Outlook as zero and View as one.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum ReportTypeEnum
    {
        Outlook = 0,
        View = 1,
    }
}
