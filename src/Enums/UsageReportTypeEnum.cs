/*
 * Usage report kinds zero to three, from system analysis to management delegates.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum UsageReportTypeEnum
    {
        SystemAnalysisReport = 0,
        UserAnalysisReport = 1,
        FeatureUsageReport = 2,
        ManagementDelegatesReport = 3,
    }
}
