/*
 * Serializable export formats; PDF is 1 and Excel 2, the reverse of ExportType.
 */
namespace SelraNia.Shared.Web.Common.Entities.Enums
{
    using System;

    [Serializable]
    public enum ExportFormat
    {
        PDF = 1,
        Excel = 2,
        HTML = 3,
    }
}
