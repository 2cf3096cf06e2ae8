/*
 * Lists a report by its ID, name and ReportTypeEnum kind.
 */
using SelraNia.Shared.Web.Common.Entities.Enums;

namespace SelraNia.Shared.Web.Common.Entities.Reports
{
    public class ReportItem
    {
        public long ID { get; set; }
        public string Name { get; set; }
        public ReportTypeEnum ReportType { get; set; }
    }
}
