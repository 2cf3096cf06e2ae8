/*
 * Export kinds where Excel is 1 and PDF 2, the reverse of ExportFormat.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    public enum ExportType
    {
        Excel = 1,
        PDF = 2,
        DOCX = 3,
    }
}
