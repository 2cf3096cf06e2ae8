/*
 * Filters for a usage report: a FromDate to ToDate range, department text, sub-domain and template
 * IDs, and the report type.
 */
using SelraNia.Shared.Web.Common.Entities.Enums;
using System;

namespace SelraNia.Shared.Web.Common.Entities
{
    public class UsageReportProperties
    {
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string Department { get; set; }
        public long SubDomain { get; set; }
        public long TemplateID { get; set; }
        public UsageReportTypeEnum ReportType { get; set; }
    }
}
