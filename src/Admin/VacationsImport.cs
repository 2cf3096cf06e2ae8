/*
 * Row of one imported vacation date with its description, extra info and an Error text for that
 * row.
 */
using System;

namespace SelraNia.Shared.Web.Common.Entities.Admin
{
    public class VacationsImport
    {
        public DateTime VacationDate { get; set; }
        public string VacationDescription { get; set; }
        public string AdditionalInfo { get; set; }
        public string Error { get; set; }
    }
}
