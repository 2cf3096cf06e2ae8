/*
 * Input for adding sub-items: a template, TO and CC field text, start and due dates, document IDs
 * and the field values to apply.
 */
namespace SelraNia.Shared.Web.Common.Entities.Views
{
    using System.Collections.Generic;
    using System;
    using SelraNia.Shared.Web.Common.Entities.Templates;

    public class AddSubItemsInfo
    {
        public long TemplateID { get; set; }

        public string TOField { get; set; }

        public string CCField { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime DueDate { get; set; }

        public List<long> DocIDs { get; set; }

        public List<FieldValue> FieldValues { get; set; }
    }
}
